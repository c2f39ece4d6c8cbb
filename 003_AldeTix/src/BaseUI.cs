/*
 * Base MonoBehaviour for UI views: Awake caches the RectTransform and then calls the Setup hook,
 * so subclasses can look up their children there. The helpers find child objects or components by
 * transform path, returning null or default when the path is missing, and collect components down
 * the hierarchy to a limited depth.
 */
using UnityEngine;
using System.Collections.Generic;

public class BaseUI : MonoBehaviour
{
	protected RectTransform rectTransform;

	protected virtual void Awake()
	{
		// Null when the object has a plain Transform rather than a RectTransform.
		rectTransform = this.transform as RectTransform;
		Setup();
	}

	protected virtual void Setup()
	{
	}

	protected GameObject GetGameObject(string pathToChild)
	{
        GameObject retVal = null;

		Transform childTransform = transform.Find(pathToChild);

		if (childTransform != null)
		{
			retVal = childTransform.gameObject;
		}

		return retVal;
	}

	protected T GetUIComponent<T>()
	{
		return GetUIComponent<T>(string.Empty);
	}

	protected T GetUIComponent<T>(string pathToChild)
	{
        // A null or empty path means the component on this object itself.
        if (string.IsNullOrEmpty(pathToChild))
        {
            return gameObject.GetComponent<T>();
        }
        else
        {
            T retVal = default(T);
            Transform childTransform = transform.Find(pathToChild);

            if (childTransform != null)
            {
                retVal = childTransform.GetComponent<T>();
            }

            return retVal;
        }
        
	}

    protected List<T> GetUIComponents<T>()
    {
        // Depth 1 covers this object and its direct children.
        return GetUIComponents<T>(1);
    }

    protected List<T> GetUIComponents<T>(int maxDepth)
    {
        List<T> retVal = new List<T>();

        GetUIComponents<T>(retVal, transform, maxDepth);

        return retVal;
    }

    private static void GetUIComponents<T>(List<T> results, Transform currentTransform, int maxDepth)
    {
        T[] components = currentTransform.GetComponents<T>();
        results.AddRange(components);

        // Example: maxDepth 2 collects from this object, its children at 1 and its grandchildren
        // at 0, where the recursion stops.
        if (maxDepth > 0)
        {
            for (int i = 0, count= currentTransform.childCount; i < count; i++)
            {
                GetUIComponents<T>(results, currentTransform.GetChild(i), maxDepth - 1);
            }
        }
    }

    protected T GetUIParentComponent<T>()
    {
        T retVal = default(T);

        Transform parent = transform.parent;

        if (parent != null)
        {
            retVal = parent.GetComponent<T>();
        }

        return retVal;
    }

	public virtual void SetVisible(bool visible)
	{
		gameObject.SetActive(visible);
	}
}
