using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;


namespace AldeTix.Ingame.UI {
    /// <summary>
    /// Use this component to add exclusion or custome colors
    /// to the game object that holds the graphic component.
    /// Put it on a gameoject that is located deeper in the hierarchy,
    /// under the gameObject in which you've put BoosterMoodImagesGatherer
    /// component
    /// If light color is not set here, the initial color of the graphic will be used.
    /// </summary>
    public class BoosterMoodException : MonoBehaviour 
    {
        [SerializeField]
        private UnityEngine.Color lightColor; 
        [SerializeField]
        private UnityEngine.Color darkColor;
        [SerializeField]
        private UnityEngine.UI.Graphic graphic;
        [SerializeField]
        private bool exclude = true;
        [SerializeField]
        [FormerlySerializedAs("useCustomColor")]
        private bool useCustomLightColor = true;
        [SerializeField]
        private bool useCustomDarkColor = true;
        [Space]
        [SerializeField]
        private bool getLightColorOnStart = true;

        public bool Exclude { get { return exclude; } }
        public bool UseCustomLightColor { get { return useCustomLightColor; } }
        public bool UseCustomDarkColor { get { return useCustomDarkColor; } }
        public UnityEngine.Color LightColor { get { return lightColor; } }
        public UnityEngine.Color DarkColor { get { return darkColor; } }



        // Use this for initialization
        private void Start () {
            // When this flag is set, the graphic's color at Start replaces the light color set in
            // the inspector.
            if(getLightColorOnStart)
                lightColor = graphic.color;
        }
    }
}
