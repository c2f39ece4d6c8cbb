/*
 * Popup that shows a discovery's icon, translated title and description, and fades the icon in. It
 * raises OnClose when its close button is pressed and leaves hiding to whoever listens.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
using TMPro;
using System.IO;

namespace AldeTix.Scripts.Discovery
{
    public class DiscoveryItem: MonoBehaviour
    {
        [SerializeField] private Image iconImage;
        [SerializeField] private TextMeshProUGUI titleText;
        [SerializeField] private TextMeshProUGUI descText;
        [SerializeField] private Button closeButton;

        private const string pathToIcon = "DiscoveryIcons";
        private const string defaultIconName = "Default";

        public event Action OnClose;

        private void OnEnable()
        {
            closeButton.onClick.AddListener(OnCloseButton);

            // The icon goes transparent each time the popup is enabled, so the tween in Show fades
            // it in from clear.
            iconImage.color = Color.clear;
        }

        private void OnDisable()
        {
            closeButton.onClick.RemoveListener(OnCloseButton);
        }

        public virtual void OnCloseButton()
        {
            OnClose?.Invoke();
        }

        public void Show(string iconId, string title, string desc)
        {
            iconImage.sprite = GetSprite(iconId);
            titleText.text = DialogTranslationHelper.TranslateMessage(title);
            descText.text = DialogTranslationHelper.TranslateMessage(desc);

            // Fades the icon to opaque white over one second with DOTween.
            iconImage.DOColor(Color.white, 1);
        }

        /// <summary>
        /// Loads the sprite by id from the DiscoveryIcons folder under Resources. If no sprite has
        /// that id, it falls back to the Default icon there.
        /// </summary>
        private Sprite GetSprite(string iconId)
        {
            Sprite result = Resources.Load<Sprite>(Path.Combine(pathToIcon, iconId));
            if (result == null)
            {
                result = Resources.Load<Sprite>(Path.Combine(pathToIcon, defaultIconName));
            }
            return result;
        }
    }
}
