/*
 * Lists name and sprite pairs for store icons, editable in the Inspector because StoreIconData is
 * Serializable.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "StoreIconsSO", menuName = "SO/StoreIconsSO")]
public class StoreIconsSO : ScriptableObject
{
    public StoreIconData[] IconDatas;
    
    [System.Serializable]
    public class StoreIconData
    {
        public string name;
        public Sprite sprite;
    }
}
