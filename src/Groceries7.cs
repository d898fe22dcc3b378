/*
 * A drop place of the groceries rounds, working as Groceries does with its own flag.
 */
public class Groceries7 : Groceries
{
    public static bool GroceriesCount7 = false;

    protected override void SetCount(bool placed)
    {
        GroceriesCount7 = placed;
    }
}
