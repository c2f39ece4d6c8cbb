/*
 * Tutorial popup that points at something with an arrow. Setup hides the arrow, which is the first
 * child of the popup. The arrow is shown when the popup raises OnPopupOpened. On iPhone X class
 * devices, the arrow container is moved to a serialized position before the popup opens.
 */
using Selrolor.Helpers;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class TutorialQuestsPopup : BasePopup
    {
        private UIButton closeButton;
        private GameObject arrow;

        [SerializeField] private RectTransform arrowContainer;
        /// <summary>
        /// Anchored position used only when the aspect-ratio service reports an iPhone X class
        /// device.
        /// </summary>
        [SerializeField] private Vector2 arrowContainersIphoneXposition = new Vector2(180f, -322f);

        protected override void Setup()
        {
            closeButton = GetUIComponent<UIButton>("Bg");
            arrow = transform.GetChild(0).gameObject;
            arrow.SetActive(false);
        }

        protected override void OnEnable()
        {
            // The container is moved before base.OnEnable, so the popup opens with the arrow
            // already in place.
            if (ServiceRegistry.Get<AspectRatioService>().IsDeviceIphoneX())
            {
                arrowContainer.anchoredPosition = arrowContainersIphoneXposition;
            }
            base.OnEnable();
            // The handler is subscribed on each enable and unsubscribed on disable, so the arrow
            // is shown once per opening.
            OnPopupOpened += ShowArrow;
        }

        void OnDisable()
        {
            closeButton.RemoveAllPressedListeners();
            OnPopupOpened -= ShowArrow;
        }

        void ShowArrow()
        {
            arrow.SetActive(true);
        }
    }
}
