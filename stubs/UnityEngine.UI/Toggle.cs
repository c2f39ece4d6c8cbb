// Stand-in for the Unity engine (UnityEngine.UI): Toggle and ToggleGroup. A toggle calls its
// onValueChanged listeners when isOn changes; turning one on in a group turns the others off.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class ToggleEvent : UnityEvent<bool> { }

        [SerializeField] private ToggleGroup m_Group;
        [SerializeField] private bool m_IsOn;

        public ToggleEvent onValueChanged = new ToggleEvent();

        public ToggleGroup group
        {
            get { return m_Group; }
            set
            {
                if (m_Group != null)
                    m_Group.UnregisterToggle(this);
                m_Group = value;
                if (m_Group != null)
                {
                    m_Group.RegisterToggle(this);
                    if (m_IsOn)
                        m_Group.NotifyToggleOn(this);
                }
            }
        }

        public bool isOn
        {
            get { return m_IsOn; }
            set { Set(value); }
        }

        private void Set(bool value)
        {
            if (m_IsOn == value)
                return;
            // A group that does not allow switching off keeps its only toggle on.
            if (!value && m_Group != null && !m_Group.allowSwitchOff && m_Group.IsOnlyToggleOn(this))
                return;
            m_IsOn = value;
            // Unity notifies the group only while both the group and the toggle are active and
            // enabled; this stub notifies it regardless.
            if (m_IsOn && m_Group != null)
                m_Group.NotifyToggleOn(this);
            onValueChanged.Invoke(m_IsOn);
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            // Unity ignores clicks made with any button other than the left one; this stub toggles
            // on every pointer click.
            if (!IsActive() || !IsInteractable())
                return;
            isOn = !isOn;
        }

        protected override void OnDestroy()
        {
            if (m_Group != null)
                m_Group.UnregisterToggle(this);
            base.OnDestroy();
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        [SerializeField] private bool m_AllowSwitchOff;

        private readonly List<Toggle> m_Toggles = new List<Toggle>();

        public bool allowSwitchOff
        {
            get { return m_AllowSwitchOff; }
            set { m_AllowSwitchOff = value; }
        }

        internal void RegisterToggle(Toggle toggle)
        {
            if (!m_Toggles.Contains(toggle))
                m_Toggles.Add(toggle);
        }

        internal void UnregisterToggle(Toggle toggle)
        {
            m_Toggles.Remove(toggle);
        }

        internal void NotifyToggleOn(Toggle toggle)
        {
            foreach (var other in m_Toggles.ToArray())
            {
                if (other != toggle)
                    other.isOn = false;
            }
        }

        internal bool IsOnlyToggleOn(Toggle toggle)
        {
            foreach (var other in m_Toggles)
                if (other != toggle && other.isOn)
                    return false;
            return true;
        }
    }
}
