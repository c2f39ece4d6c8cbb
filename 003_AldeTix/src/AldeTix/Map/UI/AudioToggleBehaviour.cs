/*
 * Connects the sound and music toggles to stored `GameData` states and to icon sprites. On enable,
 * the stored integer states are written into the toggles and icons before any listeners are
 * attached. After that, each user change fires a static mute event, saves the new state as 0 or 1,
 * and swaps the icon.
 */
using System;
using Selrolor.Helpers;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class AudioToggleBehaviour : MonoBehaviour
    {

        [SerializeField] private Toggle soundToggle;
        [SerializeField] private Toggle musicToggle;
        [SerializeField] private Image soundIcon;
        [SerializeField] private Image musicIcon;
        [SerializeField] private Sprite soundOnSprite;
        [SerializeField] private Sprite soundOffSprite;
        [SerializeField] private Sprite musicOnSprite;
        [SerializeField] private Sprite musicOffSprite;

        /// <summary>
        /// Both events carry a mute flag, which is the inverse of the toggle: switching music off
        /// fires `true`.
        /// </summary>
        public static GenericAction<bool> MuteMusic;
        public static GenericAction<bool> MuteSound;


        private void OnEnable()
        {
            // Runs before the listeners are added, so setting `isOn` here does not fire mute
            // events or rewrite `GameData`.
            SetStatus();
            soundToggle.onValueChanged.AddListener(OnToggleSound);
            musicToggle.onValueChanged.AddListener(OnToggleMusic);
        }

        private void OnDisable()
        {
            soundToggle.onValueChanged.RemoveListener(OnToggleSound);
            musicToggle.onValueChanged.RemoveListener(OnToggleMusic);
        }

        private void SetStatus()
        {
            // Any nonzero stored value counts as on.
            musicToggle.isOn = Convert.ToBoolean(GameData.MusicState);
            soundToggle.isOn = Convert.ToBoolean(GameData.SoundState);
            SetSoundStatus(soundToggle.isOn);
            SetMusicStatus(musicToggle.isOn);
        }

        private void OnToggleMusic(bool isMusicOn)
        {
            GenericEventHandlerHelper.Fire(MuteMusic, !isMusicOn);
            // Stores 1 for on and 0 for off, which `SetStatus` reads back through
            // `Convert.ToBoolean`.
            GameData.MusicState = Convert.ToInt32(isMusicOn);
            SetMusicStatus(isMusicOn);
        }

        private void OnToggleSound(bool isSoundOn)
        {
            SetSoundStatus(isSoundOn);
            GenericEventHandlerHelper.Fire(MuteSound, !isSoundOn);
            GameData.SoundState = Convert.ToInt32(isSoundOn);
        }

        private void SetSoundStatus(bool isOn)
        {
            soundIcon.sprite = isOn ? soundOnSprite : soundOffSprite;
        }

        private void SetMusicStatus(bool isOn)
        {
            musicIcon.sprite = isOn ? musicOnSprite : musicOffSprite;
        }
    }
}
