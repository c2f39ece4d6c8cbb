/*
 * Extends product-details lookup with StoreItem lookup by SKU and a product-to-int map.
 */
using System.Collections.Generic;
using Velvovik.Storekit.api.models;
using static VelvoVik.Core.Model.Config.Roots.StoreConfig;

namespace VelvoVik.Core.Service.Store
{
    public interface IStoreItemProvider : IProductDetailsProvider
    {
        StoreItem GetStoreItem(string sku);
        Dictionary<string, int> GetProducts();
    }
}
