/*
 * Places this RectTransform once at start according to the device class that AspectRatioService
 * reports: iPhone X gets its own anchored position plus a uniform scale, tablets get the 4:3
 * position and all other devices get the 16:9 position.
 */
using AldeTix.Services;
using UnityEngine;

public class RatioPositionMediator : MonoBehaviour
{
      [SerializeField]
      private Vector3 sixteenToNineRatioPosition;

      [SerializeField]
      private Vector3 fourToThreeRatioPosition;

      [SerializeField]
      private Vector2 iPhoneXposition;

      [SerializeField]
      private float iPhoneXScale = 0.8f;

      private void Start()
      {
            var rectTransform = GetComponent<RectTransform>();

            // iPhone X is checked first, so it wins if a device also reports as a tablet. Only
            // that branch changes the scale, and z is dropped from the Vector3 positions.
            if (ServiceRegistry.Get<AspectRatioService>().IsDeviceIphoneX())
            {
                  rectTransform.anchoredPosition = iPhoneXposition;
                  transform.localScale = Vector2.one * iPhoneXScale;
            }
            else if (ServiceRegistry.Get<AspectRatioService>().IsDeviceATablet())
            {
                  rectTransform.anchoredPosition = fourToThreeRatioPosition;
            }
            else
            {
                  rectTransform.anchoredPosition = sixteenToNineRatioPosition;
            }
      }
}
