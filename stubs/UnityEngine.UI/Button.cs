// Stand-in for the Unity engine (UnityEngine.UI): Button calls its onClick listeners when it is
// clicked while active and interactable. The host clicks it with
// ExecuteEvents.Execute(button.gameObject, new PointerEventData(EventSystem.current),
// ExecuteEvents.pointerClickHandler), which also reaches the other click handlers on the object.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;

namespace UnityEngine.UI
{
    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent { }

        [FormerlySerializedAs("onClick")]
        [SerializeField] private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return m_OnClick; }
            set { m_OnClick = value; }
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable())
                return;
            m_OnClick.Invoke();
        }
    }
}
