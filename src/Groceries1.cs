/*
 * A drop place of the groceries rounds, working as Groceries does with its own flag.
 */
public class Groceries1 : Groceries
{
    public static bool GroceriesCount1 = false;

    protected override void SetCount(bool placed)
    {
        GroceriesCount1 = placed;
    }
}
