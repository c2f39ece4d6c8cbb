/*
 * Shows the highest reached level on the play button. When pressed, it starts that level's
 * briefing, or opens the no-more-levels popup when no level is available.
 */
using Selrolor.Helpers;
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class PlayMediator : BaseUI
    {
        [SerializeField]
        TextMeshProUGUI textField;

        [SerializeField]
        UIButton playButton;

        protected override void Setup()
        {
        }

        private void OnEnable()
        {
            playButton.AddPressedListener(OnClick);
            // Shows the current value right away, then follows later changes until the object is
            // disabled.
            SetLevel(GameData.MaxLevel);
            GameData.OnMaxLevelChanged += SetLevel;
        }

        private void OnDisable()
        {
            playButton.RemoveAllPressedListeners();
            GameData.OnMaxLevelChanged -= SetLevel;
        }

        public void SetLevel(int level)
        {
            var convertedLevel = (level);
            textField.text = string.Empty + convertedLevel;
        }

        public void OnClick()
        {
            if (GameData.IsCurrentLevelAvailable())
            {
                // Plays the highest reached level, not whatever CurrentLevel held, and sets up
                // level-based gameplay before the briefing opens.
                GameData.CurrentLevel = GameData.MaxLevel;
                LevelSetupHelper.SetLevelSO();
                LevelSetupHelper.SetGamePlayType(GamePlayType.LevelBased);
                Singleton<GameManager>.Instance.CallBriefingDialog();
            }
            else
            {
                Singleton<UIManager>.Instance.OpenPopup<NoMoreLevelsPopup>();
            }
        }
    }
}
