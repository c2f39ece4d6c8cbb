using UnityEngine;
using UnityEngine.Serialization;

//Attach this to any game object and it will
//spawn the prefab into it.
public class NestedPrefab : MonoBehaviour
{
    /// <summary>
    /// FormerlySerializedAs keeps values saved under the old field name.
    /// </summary>
    [FormerlySerializedAs("m_prefab")] [SerializeField] GameObject prefab;

    void Awake()
    {
        if (prefab != null)
        {
            // Spawned as a child so it inherits this object's transform and lifetime.
            GameObject child = Instantiate(prefab, this.transform);
        }
    }
}
