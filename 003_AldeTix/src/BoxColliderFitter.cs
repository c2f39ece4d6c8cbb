/*
 * Whenever the component is enabled, including in edit mode, it sizes the BoxCollider2D to this
 * object's RectTransform rect plus a serialized offset.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(BoxCollider2D))]
public class BoxColliderFitter : MonoBehaviour
{
    [SerializeField] private Vector2 _boundryOffset;

    private void OnEnable()
    {
        var rect = GetComponent<RectTransform>().rect.size;
        var col = GetComponent<BoxCollider2D>();
        col.size = rect + _boundryOffset;
    }
}
