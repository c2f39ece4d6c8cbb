/*
 * On devices the aspect-ratio service reports as iPhone X, it moves this RectTransform's anchored
 * x to iphoneXposition, keeps y, and scales it uniformly by iphoneXscale.
 */
using UnityEngine;
using AldeTix.Services;

public class RectTransformAdjuster : MonoBehaviour {

	public float iphoneXscale 		= 0.8f;
	public float iphoneXposition 	= 70;

	void Start () {
		if ( ServiceRegistry.Get<AspectRatioService>().IsDeviceIphoneX() ) {
			var rectTransform 				= transform.GetComponent<RectTransform>();
			var originalPos 				= rectTransform.anchoredPosition;
			rectTransform.anchoredPosition  = new Vector2(iphoneXposition, originalPos.y);
			transform.localScale 			= Vector3.one * iphoneXscale;
		}
	}
}
