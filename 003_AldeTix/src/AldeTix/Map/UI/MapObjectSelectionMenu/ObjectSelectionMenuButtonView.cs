/*
 * Shows one option button of the object selection menu, swapping its icon and toggling between
 * selected and not-selected backgrounds depending on whether the given selected index matches this
 * button's own index.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;

namespace AldeTix.Map.UI.MapObjectSelectionMenu
{
    public class ObjectSelectionMenuButtonView : MonoBehaviour
    {
        [SerializeField] private GameObject selectedBackground = null;
        [SerializeField] private GameObject notSelectedBackground = null;
        [SerializeField] private Image icon = null;
        [SerializeField] private int optionIndex;

        void Awake()
        {
        }

        public void UpdateView(int selectedIndex, Sprite newIcon)
        {
            // A null sprite keeps the current icon, so callers can refresh only the selection
            // state.
            if (newIcon != null)
            {
                icon.sprite = newIcon;
            }

            UpdateBackground(selectedIndex == optionIndex);
        }

        private void UpdateBackground(bool selected)
        {
            selectedBackground.SetActive(selected);
            notSelectedBackground.SetActive(!selected);
        }
    }
}
