/*
 * A pooled search-result row that shows a clan's name, member count and icon. It offers Join and
 * Info buttons only for callbacks that were supplied. Clear deactivates the row and drops its
 * button listeners so that reuse binds only the new clan.
 */
using System;
using gs.clan;
using AldeTix.Data;
using TMPro;
using Selrolor.Helpers;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class ClansSearchRow : MonoBehaviour
    {
        [SerializeField] private TextMeshProUGUI nameField;
        [SerializeField] private TextMeshProUGUI playersField;
        [SerializeField] private UIButton joinButton;
        [SerializeField] private UIButton infoButton;
        [SerializeField] private Image icon;
        [SerializeField] private ClanIconSO iconConfig;

        public void SetClan(Clan clan, Action<Clan> onJoin, Action<Clan> onInfo)
        {
            gameObject.SetActive(true);
            transform.SetAsLastSibling();
            nameField.text = clan.displayName;
            // The member count is the number of entries in the clan's player data.
            playersField.text = clan.players.Count.ToString();
            icon.sprite = iconConfig.SpriteForIcon(clan.displayImage);
            ConditionalButton(joinButton, onJoin, clan);
            ConditionalButton(infoButton, onInfo, clan);
        }

        public void Clear()
        {
            gameObject.SetActive(false);
            // Calling OnDestroy here reuses its listener removal, which keeps pooled rows from
            // stacking join and info handlers.
            OnDestroy();
        }
        
        private void OnDestroy()
        {
            joinButton.RemoveAllPressedListeners();
            infoButton.RemoveAllPressedListeners();
        }

        private void ConditionalButton(UIButton button, Action<Clan> action, Clan clan)
        {
            // A null callback hides its button, so callers can show only Info, for example.
            if (action == null) {
                button.gameObject.SetActive(false);
                return;
            }
            button.gameObject.SetActive(true);
            button.AddPressedListener( () => { action(clan); }, null);
        }
    }
}
