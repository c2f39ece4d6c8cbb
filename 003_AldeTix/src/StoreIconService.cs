/*
 * Loads StoreIconsSO from Resources once and indexes its sprites by name for lookup; if the asset
 * is missing, it logs an error and leaves the map empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoreIconService : BaseService
{
    private Dictionary<string, Sprite> storeIconSprites = new Dictionary<string, Sprite>();

    public StoreIconService()
    {
        string soPath = "SO/StoreIconsSO";
        StoreIconsSO data = Resources.Load<StoreIconsSO>(soPath);

        if (data == null)
        {
            Debug.LogError(string.Format("SO at {0} doesnt exist", soPath));
            return;
        }

        foreach (var iconData in data.IconDatas)
        {
            // Dictionary.Add throws on a repeated name, which stops the load at that entry.
            storeIconSprites.Add(iconData.name, iconData.sprite);
        }
    }

    public Sprite GetStoreIcon(string id)
    {
        if (storeIconSprites.ContainsKey(id))
            return storeIconSprites[id];

        return null;
    }
}
