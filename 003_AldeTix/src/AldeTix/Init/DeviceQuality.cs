/*
 * Device quality tiers, in order High, Low, VeryLow (0, 1, 2).
 */
namespace AldeTix.Init {
    public enum DeviceQuality {
        High,
        Low,
        VeryLow
    }
}
