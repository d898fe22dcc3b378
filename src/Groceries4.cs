/*
 * A drop place of the groceries rounds, working as Groceries does with its own flag.
 */
public class Groceries4 : Groceries
{
    public static bool GroceriesCount4 = false;

    protected override void SetCount(bool placed)
    {
        GroceriesCount4 = placed;
    }
}
