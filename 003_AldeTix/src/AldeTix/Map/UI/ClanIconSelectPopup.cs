/*
 * Popup for picking one clan icon from a configured set. Setup creates one button per configured
 * key under the icon area; ChooseIcon stores the caller's callback and preselects the current
 * icon. Selecting marks the choice by disabling its button and showing its sprite in the preview.
 * Confirming passes the choice to the callback, while the close button or the back button drops
 * the callback without calling it.
 */
namespace AldeTix.Map.UI
{
    using System;
    using System.Collections.Generic;
    using Data;
    using Selrolor.Helpers;
    using UnityEngine;
    using UnityEngine.UI;
    
    public class ClanIconSelectPopup : BasePopup
    {
        [SerializeField] private UIButton closeButton;
        [SerializeField] private UIButton confirmButton;

        [SerializeField] private UIButton iconPrefab;
        [SerializeField] private RectTransform iconArea;
        [SerializeField] private ClanIconSO iconConfig;
        [SerializeField] private Image iconPreview;

        protected Action<string> onChosen;
        /// <summary>
        /// Key and button pairs in configuration order, built once in Setup; ChooseIcon and
        /// OnEnable expect the list to exist.
        /// </summary>
        private List<KeyValuePair<string, UIButton>> icons;
        private string chosen;
        
        public void ChooseIcon(string current, Action<string> onChosen)
        {
            this.onChosen = onChosen;
            if (!string.IsNullOrEmpty(current))
            {
                SelectIcon(current);
            }
            else
            {
                chosen = null;
                // With no current icon every button is selectable and the preview is blank.
                icons.ForEach(x => x.Value.Interactable = true);
                iconPreview.sprite = null;
            }
        }
        
        protected override void Setup()
        {
            base.Setup();

            icons = new List<KeyValuePair<string, UIButton>>();
            foreach (string key in iconConfig.Icons)
            {
                var icon = Instantiate(iconPrefab.gameObject, iconArea).GetComponent<UIButton>();
                var iconImage = icon.GetComponent<Image>();
                iconImage.sprite = iconConfig.SpriteForIcon(key);
                icons.Add(new KeyValuePair<string, UIButton>(key, icon));
            }
        }
        
        protected override void OnEnable()
        {
            base.OnEnable();
            
            BackButtonListenerSystem.OnBackButton += OnCrossClicked;
            
            closeButton.AddPressedListener(OnCrossClicked, name);
            confirmButton.AddPressedListener(OnConfirm, name);
            // Each lambda captures its own pair, so every button reports its own key.
            icons.ForEach(x => x.Value.AddPressedListener(() => SelectIcon(x.Key), name));
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCrossClicked;
            
            closeButton.RemoveAllPressedListeners();
            confirmButton.RemoveAllPressedListeners();
            icons.ForEach(x => x.Value.RemoveAllPressedListeners());
        }

        protected virtual void SelectIcon(string icon)
        {
            chosen = icon;
            // Only the chosen icon's button is disabled, which marks it as selected; picking
            // another key re-enables the previous one.
            icons.ForEach(x => x.Value.Interactable = x.Key != icon);
            iconPreview.sprite = iconConfig.SpriteForIcon(chosen);
        }

        protected virtual void OnCrossClicked()
        {
            onChosen = null;
            OnCallClosePopup();
        }

        private void OnConfirm()
        {
            // chosen is null when nothing was picked after ChooseIcon cleared it.
            onChosen?.Invoke(chosen);
            onChosen = null;
            OnCallClosePopup();
        }
    }
}
