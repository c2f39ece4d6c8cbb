/*
 * Binds the effects and music toggles to the sound settings. Both toggles share one handler. It
 * writes whichever flag differs, reports each change through DispatchChange, notifies settings
 * listeners, then invokes onSettingChanged.
 */
using VelvoVik.Core.UI.Widgets;
using UnityEngine.UI;
using Zenject;

namespace VelvoVik.Core.Service.Sound {
	public sealed class SoundSettingsWidget : SettingsWidget {
		[UnityEngine.SerializeField]
		private Toggle sfxToggle;

		[UnityEngine.SerializeField]
		private Toggle musicToggle;

		[Inject]
		private ISoundSettings settings;

		private void Start() {
			// The toggles are set before the listeners are attached, so this initial state doesn't
			// trigger the handler.
			sfxToggle.isOn = settings.sfxOn;
			sfxToggle.onValueChanged.AddListener(OnToggleChanged);
			musicToggle.isOn = settings.musicOn;
			musicToggle.onValueChanged.AddListener(OnToggleChanged);
		}

		private void OnToggleChanged(bool value) {
			if (settings.sfxOn != sfxToggle.isOn) {
				settings.sfxOn = sfxToggle.isOn;
				DispatchChange("sfx", sfxToggle.isOn);
			}
			if(settings.musicOn != musicToggle.isOn) {
				settings.musicOn = musicToggle.isOn;
				DispatchChange("music", musicToggle.isOn);
			}
			settings.NotifyListeners();
			onSettingChanged.Invoke();
		}
	}
}
