/*
 * Broadcasts this slot's name, world position and rotation when enabled, and sends that same data,
 * captured at enable, again when disabled.
 */
using UnityEngine;


public class MapObjectActionSlot : MonoBehaviour
{
    public static System.Action<ActionSlotData> OnActive;
    public static System.Action<ActionSlotData> OnInactive;

    ActionSlotData data;

    void OnEnable()
    {
        var rect = transform;
        data = new ActionSlotData(gameObject.name, rect.position, rect.rotation.eulerAngles);
		if(OnActive == null)
			return;

        OnActive(data);
    }

    void OnDisable()
    {
		if(OnInactive == null)
			return;
        OnInactive(data);
    }
}
