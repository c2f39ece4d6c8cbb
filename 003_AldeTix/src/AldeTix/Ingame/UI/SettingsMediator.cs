/*
 * Drives the in-game settings panel: the settings button folds and unfolds the music, sound and
 * exit buttons through the group expander, and a tap on the background folds them. Fold state is
 * kept both in isUnfolded and in the shared game state flag isSettingsPanelUnfolded. The music and
 * sound toggles fire static mute events. They then read MasterAudio back to choose the icon and to
 * store the state in GameData. The back button and the exit button both open the pause dialog, but
 * the back button is gated by CanShowExitPopup. A win folds the panel, detaches most button
 * handlers and closes the latest open dialog.
 */
using DarkTonic.MasterAudio;
using Selrolor.Helpers;
using AldeTix.Data;
using System;
using TouchScript.Gestures;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Ingame.UI
{
    public class SettingsMediator : BaseUI
    {
        [SerializeField] private IngameSettingsGroupExpander groupExpander;

        private UIButton settingsButton;
        private UIButton musicButton;
        private UIButton soundButton;
        private UIButton exitButton;
        private TapGesture backgroundTapGesture;
        private Image musicImage;
        private Image soundImage;
        private SettingsDialogSO settingsDialogSO;
        /// <summary>
        /// Within this class the unfold branch of OnSettingsButtonClick and SetAsFolded change this
        /// field together with the game state flag, so the two stay in step.
        /// </summary>
        private bool isUnfolded = false;

        /// <summary>
        /// Static, so subscribers hear toggles from any instance; the bool is the requested muted
        /// state, computed as the inverse of MasterAudio's current flag.
        /// </summary>
        public static GenericAction<bool> MuteMusic;
        public static GenericAction<bool> MuteSound;

        protected override void Awake()
        {
            base.Awake();
        }

        protected override void Setup()
        {
            // Holds the on and off icons for music and sound; Resources.Load needs the asset at
            // this path under a Resources folder.
            settingsDialogSO = Resources.Load<SettingsDialogSO>(@"SO/MapSceneSettings");
            settingsButton = GetUIComponent<UIButton>("ButtonSettings");
            musicButton = GetUIComponent<UIButton>("ButtonMusic");
            soundButton = GetUIComponent<UIButton>("ButtonSound");
            exitButton = GetUIComponent<UIButton>("ButtonExit");
            backgroundTapGesture = GetUIComponent<TapGesture>("SettingsButtonBg");

            // The icons are the Image children of the music and sound buttons, and they are set
            // from the stored GameData states before any toggle happens.
            musicImage = GetUIComponent<Image>("ButtonMusic/Image");
            soundImage = GetUIComponent<Image>("ButtonSound/Image");

            SetMusicAndSoundState();
        }

        private void OnEnable()
        {
            // Handlers are added on every enable and cleared in OnDisable, so repeated enable and
            // disable cycles do not stack them.
            settingsButton.AddPressedListener(OnSettingsButtonClick);
            musicButton.AddPressedListener(OnMusicButtonClick);
            soundButton.AddPressedListener(OnSoundButtonClick);
            exitButton.AddPressedListener(OnExitButtonClick);
            backgroundTapGesture.Tapped += OnBackgroundClick;
            WinGameSystem.OnWinAction += OnWinLevel;
            BackButtonListenerSystem.OnBackButton += OnBackButton;
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnBackButton;
            settingsButton.RemoveAllPressedListeners();
            musicButton.RemoveAllPressedListeners();
            soundButton.RemoveAllPressedListeners();
            exitButton.RemoveAllPressedListeners();
            backgroundTapGesture.Tapped -= OnBackgroundClick;
            WinGameSystem.OnWinAction -= OnWinLevel;
        }

        private void OnBackButton()
        {
            if (CanShowExitPopup())
            {
                OnExitButtonClick();
            }
        }

        /// <summary>
        /// The back button opens the pause dialog only when no dialog is open, neither kind of
        /// tutorial is running, and the level is neither won nor lost.
        /// </summary>
        private bool CanShowExitPopup()
        {
            var gameStateComponent = Contexts.sharedInstance.gameState;
            return Singleton<UIManager>.Instance.LastOpenedDialog == null
                   && !TutorialHelper.IsTutorialActive()
                   && !TutorialHelper.IsIngameTutorialActive()
                   && !gameStateComponent.isWinGame
                   && !gameStateComponent.isLoseGame;
        }

        private void SetMusicAndSoundState()
        {
            // A stored state of 0 means off and any other value shows the on icon; for example,
            // MusicState 1 shows ingameMusicON.
            musicImage.sprite = GameData.MusicState == 0
                ? settingsDialogSO.ingameMusicOFF
                : settingsDialogSO.ingameMusicON;

            soundImage.sprite = GameData.SoundState == 0
                ? settingsDialogSO.ingameSoundOFF
                : settingsDialogSO.ingameSoundON;
        }

        private void OnWinLevel()
        {
            // Folding first clears the game state flag. The settings, music and sound buttons then
            // stop reacting, while the exit button keeps its handler until OnDisable.
            if (isUnfolded)
            {
                SetAsFolded();
            }

            settingsButton.RemoveAllPressedListeners();
            musicButton.RemoveAllPressedListeners();
            soundButton.RemoveAllPressedListeners();

            // The latest dialog is closed only if one exists and it is active.
            if (Singleton<UIManager>.Instance.GetLatestOpenedDialog() != null
                && Singleton<UIManager>.Instance.GetLatestOpenedDialog().activeSelf)
            {
                Singleton<UIManager>.Instance.CloseDialog(Singleton<UIManager>.Instance.GetLatestOpenedDialog().GetComponent<BaseDialog>());
            }
        }

        private void OnSettingsButtonClick()
        {
            StopAllCoroutines();

            if (!isUnfolded)
            {
                // Unfolding is refused while the game context has an active booster, but folding
                // is always allowed.
                if (Contexts.sharedInstance.game.hasBoosterActive)
                {
                    return;
                }

                Contexts.sharedInstance.gameState.isSettingsPanelUnfolded = true;
                isUnfolded = true;
                groupExpander.ExpandButtons();
            }
            else
            {
                SetAsFolded();
            }
        }

        private void OnMusicButtonClick()
        {
            ToggleMusic();
        }

        private void OnSoundButtonClick()
        {
            ToggleSound();
        }

        private void OnExitButtonClick()
        {
            Singleton<UIManager>.Instance.OpenDialog<PauseDialog>(true);
        }

        private void OnBackgroundClick(object sender, EventArgs e)
        {
            if (!isUnfolded)
                return;

            SetAsFolded();
        }

        private void SetAsFolded()
        {
            Contexts.sharedInstance.gameState.isSettingsPanelUnfolded = false;
            isUnfolded = false;

            groupExpander.CollapseButtons();
        }

        private void ToggleMusic()
        {
            // The icon and the stored state follow what MasterAudio reports after the event, not
            // the value that was sent. Example: music playing means false is read and true is
            // fired; if a listener mutes, the OFF icon is shown and MusicState becomes 0.
            GenericEventHandlerHelper.Fire(SettingsMediator.MuteMusic, !MasterAudio.PlaylistsMuted);

            var playlistsMuted = MasterAudio.PlaylistsMuted;
            this.musicImage.sprite = playlistsMuted ? settingsDialogSO.ingameMusicOFF : settingsDialogSO.ingameMusicON;

            GameData.MusicState = Convert.ToInt32(!playlistsMuted);
        }

        private void ToggleSound()
        {
            // Same sequence as ToggleMusic but with the mixer mute flag, so SoundState 1 means the
            // mixer is not muted.
            GenericEventHandlerHelper.Fire(SettingsMediator.MuteSound, !MasterAudio.MixerMuted);

            var mixerMuted = MasterAudio.MixerMuted;
            this.soundImage.sprite = mixerMuted ? settingsDialogSO.ingameSoundOFF : settingsDialogSO.ingameSoundON;

            GameData.SoundState = Convert.ToInt32(!mixerMuted);
        }
    }
}
