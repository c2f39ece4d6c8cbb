/*
 * Looks up store product details by product ID.
 */
namespace Velvovik.Storekit.api.models
{
    public interface IProductDetailsProvider
    {
        StorekitProductDetails GetProductDetails(string productId);
    }
}
