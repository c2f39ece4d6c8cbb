// Stand-in for the Unity engine (UnityEngine.UI): the legacy UI Text keeps its string; nothing is
// drawn.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        [SerializeField] protected string m_Text = string.Empty;

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (m_Text == value)
                    return;
                m_Text = value ?? string.Empty;
                SetLayoutDirty();
            }
        }
    }
}
