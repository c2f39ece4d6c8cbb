/*
 * Popup that refills lives for coins. Setup finds its text and two buttons by child path, the
 * buttons are wired on enable and unwired on disable, and a refill deducts the configured cost and
 * sets lives to the maximum before closing.
 */
namespace AldeTix.Map.UI
{
    using VelvoVik.Core.Service;
    using TMPro;
    using UnityEngine;

    public class BuyHeartsPopup : BasePopup
    {
        private TextMeshProUGUI refillText;
        
        private UIButton refillHeartButton;
        private UIButton closeHeartButton;

        protected override void Setup()
        {
            refillText = this.GetUIComponent<TextMeshProUGUI>("Panel/RefillButton/Text");
            
            refillHeartButton = this.GetUIComponent<UIButton>("Panel/RefillButton");
            closeHeartButton = this.GetUIComponent<UIButton>("Panel/CloseButton");
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            
            refillHeartButton.AddPressedListener(OnRefillPressed, name);
            closeHeartButton.AddPressedListener(OnCallClosePopup, name);

            // The coin icon comes from a TextMeshPro sprite tag placed before the cost.
            refillText.text = "<sprite name=\"coin\">" + GameData.HeartsConfig.heartRefillCost;
        }
        
        private void OnDisable()
        {
            refillHeartButton.RemoveAllPressedListeners();
            closeHeartButton.RemoveAllPressedListeners();
        }

        private void OnRefillPressed()
        {
            // With too few coins nothing changes and the popup stays open; e.g. 20 coins against a
            // cost of 30 only logs a warning.
            if (GameData.Coins < GameData.HeartsConfig.heartRefillCost)
            {
                Debug.LogWarning("Not enough currency");
                return;
            }
            
            GameData.Coins -= GameData.HeartsConfig.heartRefillCost;
            // Lives are set to the maximum, not increased by an amount.
            GameData.Lives = GameData.HeartsConfig.maxLives;
            OnCallClosePopup();
        }
    }
}
