/*
 * A drop place of the groceries rounds, working as Groceries does with its own flag.
 */
public class Groceries8 : Groceries
{
    public static bool GroceriesCount8 = false;

    protected override void SetCount(bool placed)
    {
        GroceriesCount8 = placed;
    }
}
