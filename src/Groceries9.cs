/*
 * A drop place of the groceries rounds, working as Groceries does with its own flag.
 */
public class Groceries9 : Groceries
{
    public static bool GroceriesCount9 = false;

    protected override void SetCount(bool placed)
    {
        GroceriesCount9 = placed;
    }
}
