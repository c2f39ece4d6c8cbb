// Stand-in for TextMesh Pro (TMPro): TMP_Text and its UI form keep their text,
// font and colour; nothing is drawn. textInfo counts the characters that would be shown (rich text
// tags left out).
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : MaskableGraphic
    {
        [SerializeField] protected string m_text = string.Empty;
        [SerializeField] protected TMP_FontAsset m_fontAsset;
        [SerializeField] protected int m_maxVisibleCharacters = 99999;

        private static readonly Regex RichTextTag = new Regex("<[^<>]*>");

        public virtual string text
        {
            get { return m_text; }
            set { m_text = value ?? string.Empty; }
        }

        public TMP_FontAsset font
        {
            get { return m_fontAsset; }
            set { m_fontAsset = value; }
        }

        public float alpha
        {
            get { return m_Color.a; }
            set { var c = m_Color; c.a = value; color = c; }
        }

        public int maxVisibleCharacters
        {
            get { return m_maxVisibleCharacters; }
            set { m_maxVisibleCharacters = value; }
        }

        public TMP_TextInfo textInfo
        {
            get { return new TMP_TextInfo(RichTextTag.Replace(m_text, string.Empty).Length); }
        }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TMP_TextInfo
    {
        public int characterCount;

        public TMP_TextInfo(int characterCount)
        {
            this.characterCount = characterCount;
        }
    }
}
