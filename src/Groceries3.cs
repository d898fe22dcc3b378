/*
 * A drop place of the groceries rounds, working as Groceries does with its own flag.
 */
public class Groceries3 : Groceries
{
    public static bool GroceriesCount3 = false;

    protected override void SetCount(bool placed)
    {
        GroceriesCount3 = placed;
    }
}
