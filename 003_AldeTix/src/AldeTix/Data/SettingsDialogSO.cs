/*
 * ScriptableObject asset, created from the UI/SettingsDialogSO menu entry, that holds the on and
 * off sprites for the in-game music and sound toggles and the scale curve for the settings
 * button's appear animation.
 */
using UnityEngine;

namespace AldeTix.Data
{
    [CreateAssetMenu(fileName = "SettingsDialogSO", menuName = "UI/SettingsDialogSO")]
    public class SettingsDialogSO : ScriptableObject
    {
        public Sprite ingameMusicON;
        public Sprite ingameMusicOFF;
        public Sprite ingameSoundON;
        public Sprite ingameSoundOFF;

        public AnimationCurve SettingsButtonAppearScaleCurve;
    }
}
