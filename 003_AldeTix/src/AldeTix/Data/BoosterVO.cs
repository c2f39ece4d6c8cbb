/*
 * Value record holding a booster's quantity, name and active flag.
 */
namespace AldeTix.Data
{
    public struct BoosterVO
    {
        public int Quantity;
        public string Name;
        public bool Active;

        public static BoosterVO None = new BoosterVO { Name = "Null" };
    }
}
