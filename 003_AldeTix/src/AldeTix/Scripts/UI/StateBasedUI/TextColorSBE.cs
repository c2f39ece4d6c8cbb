/*
 * State-based element that swaps the text color. State 0 is the color found on first use, and
 * state n uses otherColors[n − 1].
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace AldeTix.Scripts.UI.StateBasedUI
{
	public class TextColorSBE : BaseStateBasedElement
    {
        [SerializeField] Color[] otherColors;

        TextMeshProUGUI text;
        Color baseColor;

        public override void SetState(int state)
        {
            // Caching on first call lets SetState work even before Awake-style setup. The base
            // color is whatever the text had at that moment.
            Prepare();
            text.color = state == 0 ? baseColor : otherColors[state - 1];
        }

        void Prepare()
        {
            if (text == null)
            {
                text = GetComponent<TextMeshProUGUI>();
                baseColor = text.color;
            }
        }
    }
}
