/*
 * Boot-time asset that compares the app identifier with the configured Android bundle name and
 * quits on a mismatch. It then applies the serialized frame rate, fullscreen and multi-touch
 * settings.
 */
using UnityEngine;

namespace VelvoVik.Core.Bootstrap
{
    [CreateAssetMenu(fileName = "RuntimeSettings", menuName = "UC/Bootstrap/RuntimeSettings")]
    public class RuntimeSettings : AbstractBootableObject
    {
        [SerializeField]
        private string bundleNameAndroid;

        [SerializeField]
        private string bundleNameIOS;

        [SerializeField]
        private string bundleNameAmazon;

        [SerializeField]
        private string bundleNameWebGL;

        [SerializeField]
        private int targetFrameRate;

        [SerializeField]
        private bool fullScreen;

        [SerializeField]
        private bool multiTouchEnabled;

        public override void OnBoot()
        {
            if (Application.identifier != bundleNameAndroid)
            {
                Debug.LogError("You're not my real identifier!");
                // Application.Quit does not return early from this method, so the settings below
                // are still applied.
                Application.Quit();
            }

            Application.targetFrameRate = targetFrameRate;
            Screen.fullScreen = fullScreen;
            Input.multiTouchEnabled = multiTouchEnabled;
        }
    }
}
