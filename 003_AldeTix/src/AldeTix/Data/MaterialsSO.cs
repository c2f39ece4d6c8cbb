/*
 * Holds shared effect settings as one project asset made from the Effects/MaterialSO menu:
 * pulsing, normal-map, default and grayed image materials, two glow curves and two tuning values.
 */
using UnityEngine;

namespace AldeTix.Data
{
    [CreateAssetMenu(fileName = "MaterialSO", menuName = "Effects/MaterialSO")]
    public class MaterialsSO : ScriptableObject
    {        
        public Material pulsingMaterial;   // Target
        public Material normalMapObjectMaterial;	//sushi tile
        public AnimationCurve tokenGlowCurve;
        public AnimationCurve bombGlowCurve;

        public Material DefaultImageMaterial;
        public Material GrayedImageMaterial;

		public float TargetGlowHighlightAddition = 0.1f;
		public float ModelsFadeSpeed = 5.0f;
	}
}
