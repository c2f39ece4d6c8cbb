using UnityEngine;

public static class MethodExtensionForMonoBehaviourTransform
{
	//Works like GetComponent, If there component its return, if not add to attached GameObject and return it.
	
    public static T GetOrAddComponent<T>(this Component child) where T : Component
    {
        T result = child.GetComponent<T>();
        if (result == null)
        {
            // Adds the component to the caller's own GameObject, never to a parent or child.
            result = child.gameObject.AddComponent<T>();
        }
        return result;
    }
}
