// Stand-in for TextMesh Pro (TMPro): TMP_InputField keeps its text and shows it in its text
// component (m_TextComponent), as the typed text is drawn. The host types into it by
// setting text and then invoking onSubmit and/or onEndEdit with it, as the keyboard's return key
// and the loss of focus would.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_InputField : Selectable
    {
        [Serializable]
        public class SubmitEvent : UnityEvent<string> { }

        [SerializeField] protected string m_Text = string.Empty;
        [SerializeField] private TMP_Text m_TextComponent;
        [SerializeField] private SubmitEvent m_OnEndEdit = new SubmitEvent();
        [SerializeField] private SubmitEvent m_OnSubmit = new SubmitEvent();

        public string text
        {
            get { return m_Text; }
            set
            {
                m_Text = value ?? string.Empty;
                if (m_TextComponent != null) m_TextComponent.text = m_Text;
            }
        }

        public TMP_Text textComponent { get { return m_TextComponent; } set { m_TextComponent = value; } }

        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
        public SubmitEvent onSubmit { get { return m_OnSubmit; } set { m_OnSubmit = value; } }

        public void ActivateInputField() { }
    }
}
