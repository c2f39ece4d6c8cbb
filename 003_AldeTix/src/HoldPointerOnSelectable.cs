/*
 * Invokes OnPointerHold once per frame while a pointer is down on this element. It stops at
 * pointer up.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public class HoldPointerOnSelectable : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private bool isPressed;

    [SerializeField]
    public UnityEvent OnPointerHold;

    public void OnPointerDown(PointerEventData eventData)
    {
        isPressed = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isPressed = false;
    }

    void Update()
    {
        // Fires once per frame, so the number of calls depends on the frame rate.
        if (isPressed)
            OnPointerHold.Invoke();
    }
}
