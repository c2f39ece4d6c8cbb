/*
 * On Start, sets this RectTransform's anchored Y to one of three configured values according to
 * the device class reported by the aspect-ratio service. The X position is kept. The iPhone X
 * check runs first, so it wins over the tablet check.
 */
using AldeTix.Services;

using UnityEngine;

public class SkipButtonPositionAdjuster : MonoBehaviour {
    [SerializeField]
    private float iphoneX_anchoredYPosition;
    [SerializeField]
    private float tablet_anchoredYPosition;
    [SerializeField]
    private float phone_anchoredYPosition = -190;
    
    private void Start() {
        RectTransform rTransform = gameObject.GetComponent<RectTransform>();
        
        if (ServiceRegistry.Get<AspectRatioService>().IsDeviceIphoneX()) {
            gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(rTransform.anchoredPosition.x, iphoneX_anchoredYPosition);
        }
        else if (ServiceRegistry.Get<AspectRatioService>().IsDeviceATablet()) {
            gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(rTransform.anchoredPosition.x, tablet_anchoredYPosition);
        }
        else {
            gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(rTransform.anchoredPosition.x, phone_anchoredYPosition);
        }
    }
}
