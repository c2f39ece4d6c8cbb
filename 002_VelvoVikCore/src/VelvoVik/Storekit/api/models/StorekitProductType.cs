/*
 * Kinds of store product, with Unknown as the last value.
 */
namespace Velvovik.Storekit.api.models
{
    public enum StorekitProductType
    {
        Consumable,
        NonConsumable,
        Subscription,
        Unknown
    }
}
