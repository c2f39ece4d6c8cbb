/*
 * Shows the player's star count in the map HUD and refreshes it on each star currency change while
 * enabled; an optional button opens the quest no-star dialog.
 */
using Selrolor.Helpers;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class StarsUIMediator : BaseUI
    {
        private static GenericAction OnStarImageViewUpdated;

        [SerializeField]
        UIButton button;

        // Cached Components
        private TextMeshProUGUI starText;
        private RectTransform starImage;

        /// <summary>
        /// Exposes the cached star RectTransform, which is null until Setup has run.
        /// </summary>
        public RectTransform StarImage
        {
            get
            {
                return starImage;
            }
        }

        protected override void Setup()
        {
            // Components are found by path under this object; the text starts from GameData.Stars
            // so it is correct before the first change event.
            starText = GetUIComponent<TextMeshProUGUI>("Container/Text");
            starText.text = string.Empty + GameData.Stars;

            starImage = GetUIComponent<RectTransform>("Container/Star");

            if (button != null)
            {
                button.AddPressedListener(() =>
                {
                    Singleton<UIManager>.Instance.OpenDialog<QuestNoStarDialog>(true);
                });
            }
        }
        private void OnEnable()
        {
            GameData.OnStarCurrencyChanged += ChangeStarValue;
        }
        private void OnDisable()
        {
            GameData.OnStarCurrencyChanged -= ChangeStarValue;
        }
        private void ChangeStarValue(int stars)
        {
            starText.text = string.Empty + stars;
        }
    }
}
