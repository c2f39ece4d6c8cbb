using UnityEngine;

/// <summary>
/// Sits on the root of every board view prefab; the view systems link an entity to the view
/// through it, and ViewLinking.ViewLinksCheck links the Unity components found below it.
/// </summary>
public class ViewLinks : MonoBehaviour
{
}
