/*
 * Holds counts of LineKillers and AreaKillers for a win; the constructor only sets both fields.
 */
namespace AldeTix.Services
{
    public struct WinPowerupRewards
    {
        public int LineKillers;
        public int AreaKillers;

        public WinPowerupRewards(int lineKillers, int areaKillers)
        {
            LineKillers = lineKillers;
            AreaKillers = areaKillers;
        }
    }
}
