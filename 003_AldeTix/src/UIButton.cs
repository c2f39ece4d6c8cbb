/*
 * Button that can look disabled without being disabled, by tinting its child Images grey and
 * semi-transparent. It also reads and writes the text of its first TextMeshPro child.
 */
using System.Linq;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class UIButton : BaseButton {
	 
	public bool PseudoDisabled {
		set {
			Image[] components = this.GetComponentsInChildren<Image>();
			
			// The tint is applied only to the Images present when the property is set. Setting
			// false resets those Images to white.
			components.ForEach(img => img.color = value ? DisabledColor : EnabledColor);
		}
	}

	private static readonly Color DisabledColor = new Color(0.75f, 0.75f, 0.75f, 0.75f);
	private static readonly Color EnabledColor = Color.white;

	public string Label {
		// Returns an empty string when there is no TextMeshProUGUI child, and the setter then does
		// nothing.
		get => this.GetComponentInChildren<TextMeshProUGUI>()?.text ?? string.Empty;
		set {
			TextMeshProUGUI labelObj = this.GetComponentInChildren<TextMeshProUGUI>();
			if (labelObj != null) { labelObj.text = value; }
		}
	}
}
