using UnityEngine;

/// <summary>
/// Base of the scene managers reached through a static Instance. A manager calls Reload in its
/// Awake to become the instance; until one has, Instance looks the object up in the scene.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            return instance;
        }
    }

    /// <summary>
    /// Makes this object the instance, replacing one left from a scene loaded earlier.
    /// </summary>
    protected void Reload()
    {
        instance = this as T;
    }
}
