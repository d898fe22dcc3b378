/*
 * A drop place of the groceries rounds, working as Groceries does with its own flag.
 */
public class Groceries2 : Groceries
{
    public static bool GroceriesCount2 = false;

    protected override void SetCount(bool placed)
    {
        GroceriesCount2 = placed;
    }
}
