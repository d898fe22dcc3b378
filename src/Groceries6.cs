/*
 * A drop place of the groceries rounds, working as Groceries does with its own flag.
 */
public class Groceries6 : Groceries
{
    public static bool GroceriesCount6 = false;

    protected override void SetCount(bool placed)
    {
        GroceriesCount6 = placed;
    }
}
