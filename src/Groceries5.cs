/*
 * A drop place of the groceries rounds, working as Groceries does with its own flag.
 */
public class Groceries5 : Groceries
{
    public static bool GroceriesCount5 = false;

    protected override void SetCount(bool placed)
    {
        GroceriesCount5 = placed;
    }
}
