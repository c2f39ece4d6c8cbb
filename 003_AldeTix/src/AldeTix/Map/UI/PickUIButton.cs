/*
 * A selectable button that passes itself to its listeners when pressed, and swaps between its
 * selected and unselected background objects. Because handlers receive the button, a shared
 * handler can tell buttons apart by id.
 */
using Selrolor.Helpers;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
	public class PickUIButton : UIButton
	{
		[SerializeField] private GameObject selectedBackgroundOption;
		[SerializeField] private GameObject notSelectedBackgroundOption;

		public Image Icon;

		public int id;

		protected event GenericAction<PickUIButton> pressedEventArgs; //must be declared as event!
		protected override void OnAwake() { }

		public virtual void AddPressedListener(GenericAction<PickUIButton> handler)
		{
			pressedEventArgs += handler;
		}

		public override void RemoveAllPressedListeners()
		{
			base.RemoveAllPressedListeners();
			// Clears the typed handlers as well as the base ones, so a reused button notifies none
			// of its earlier listeners.
			pressedEventArgs = null;
		}

		public override void OnPressed()
		{
			GenericEventHandlerHelper.Fire(pressedEventArgs, this);
		}

		public void UpdateBackgroundIcon(bool selected)
		{
			selectedBackgroundOption.SetActive(selected);
			notSelectedBackgroundOption.SetActive(!selected);
		}
	}
}
