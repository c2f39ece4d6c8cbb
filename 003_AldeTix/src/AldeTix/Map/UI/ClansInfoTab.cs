/*
 * Shows one clan's details and member list, and lets a permitted operator promote, demote or kick
 * members and leave the clan. Show picks the clan set by SetClan, or else the admin service's
 * current clan. It then asks the service for player names, and the reply callback builds one
 * pooled row per player. Each row calls ShowAdmin, which opens the admin popup. Every action first
 * goes through the shared query popup, whose Yes button runs whatever onQueryYes holds at that
 * moment. A finished admin action refetches the list. Hide clears rows and text and removes the
 * listeners that Show added, so Show and Hide must stay paired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gs.clan;
using gs.data;
using TMPro;
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Data;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class ClansInfoTab : BaseClansTab
    {
        [SerializeField] private RectTransform listArea;
        [SerializeField] private ClansPlayerRow playerPrefab;
        [SerializeField] private TextMeshProUGUI clanTitle;
        [SerializeField] private TextMeshProUGUI clanDescription;
        [SerializeField] private Image clanIcon;
        [SerializeField] private ClanIconSO iconConfig;
        [SerializeField] private TextMeshProUGUI clanStats;
        [SerializeField] private Image clanLanguageIcon;
        [SerializeField] private ClanIconSO languageConfig;
        [SerializeField] private UIButton actionButton;
        [SerializeField] private SubPopup queryPopup;
        [SerializeField] private SubPopup adminPopup;

        private ClansAdminService adminService;
        /// <summary>
        /// Rows are reused between refreshes; the pool's clear callback only deactivates them.
        /// </summary>
        private RowPrefabPool<ClansPlayerRow> rowPool;
        private Clan currentClan;
        /// <summary>
        /// Player id to rank, rebuilt on every list refresh and read by LeaveClan and the promote
        /// and demote confirmations.
        /// </summary>
        private Dictionary<string, Rank> playerRanks;
        /// <summary>
        /// Player id to display name, used to fill confirmation texts.
        /// </summary>
        private Dictionary<string, string> playerNames;
        private bool enableAdmin;
        /// <summary>
        /// The single pending confirmation action; each ShowSubPopup call overwrites it.
        /// </summary>
        private Action onQueryYes;

        //Set clan to override the current clan
        public void SetClan(Clan clan, bool admin)
        {
            // Hide does not reset currentClan, so an override set here stays in effect for later
            // Show calls until SetClan is called again.
            currentClan = clan;
            enableAdmin = admin;
        }

        //Generic action button (used to join/request when in clubs templates)
        public void SetButton(string label, Action onClick)
        {
            // Show deactivates actionButton, so this must be called after Show for the button to
            // stay visible.
            var text = actionButton.GetComponentInChildren<TextMeshProUGUI>();
            if (text != null)
                text.text = label;
            actionButton.gameObject.SetActive(true);
            actionButton.AddPressedListener( () => {
                    onClick();
                }, name);
            actionButton.gameObject.SetActive(true);
        }

        //Used for non-clan templates where you are not a member.
        public void HideButton()
        {
            actionButton.gameObject.SetActive(false);
        }

        public override void Setup(IDialog owner)
        {
            base.Setup(owner);
            adminService = ServiceRegistry.Get<ClansAdminService>();
            // Pooled rows are parented under listArea and deactivated through row.Clear when the
            // pool is cleared.
            rowPool = new RowPrefabPool<ClansPlayerRow>(playerPrefab, listArea, row => row.Clear());
            playerRanks = new Dictionary<string, Rank>();
            playerNames = new Dictionary<string, string>();
        }

        public override void Show()
        {
            // Falls back to the admin service's clan only when no clan was set through SetClan.
            currentClan = currentClan ?? adminService.CurrentClan;
            // The member list arrives asynchronously through PopulatePlayerList, so the rows and
            // the stats text appear after the header fields below are set.
            UpdatePlayerList();

            clanTitle.text = currentClan.displayName;
            clanDescription.text = currentClan.description;
            clanIcon.sprite = iconConfig.SpriteForIcon(currentClan.displayImage);
            clanLanguageIcon.sprite = languageConfig.SpriteForIcon(currentClan.language);
            actionButton.gameObject.SetActive(false); //Only code should enable this if used.

            // These listeners are added on every Show and removed by Unsubscribe in Hide; skipping
            // Hide would stack duplicate handlers.
            queryPopup.PositiveButton.AddPressedListener( () => {
                    queryPopup.SetActive(false);
                    onQueryYes?.Invoke();
                }, null);
            queryPopup.NegativeButton.AddPressedListener( () => { queryPopup.SetActive(false); }, null);
            queryPopup.SetActive(false);
            adminPopup.CloseButton.AddPressedListener( () => { adminPopup.SetActive(false); }, null);
            adminPopup.SetActive(false);
            base.Show();
        }

        public override void Hide()
        {
            rowPool.Clear();
            clanTitle.text = string.Empty;
            clanDescription.text = string.Empty;
            clanStats.text = string.Empty;
            clanIcon.sprite = iconConfig.SpriteForIcon(string.Empty);
            actionButton.RemoveAllPressedListeners();
            queryPopup.Unsubscribe();
            adminPopup.Unsubscribe();
            base.Hide();
        }

        public void LeaveClan()
        {
            // playerRanks.Count > 1 means at least one other player is known, so a leader may need
            // to hand over the role before leaving.
            if (GetOperatorRank() == Rank.LEADER && playerRanks.Count > 1)
            {
                // Collects the ranks of the other accepted members, meaning ranks below
                // UNACCEPTED, and excludes the operator.
                var otherRanks = playerRanks.Where(kvp => kvp.Key != adminService.UserId && kvp.Value < Rank.UNACCEPTED).Select(kvp => kvp.Value).ToList();
                // When every other player is unaccepted, there is nobody to promote, so the leader
                // leaves directly.
                if (otherRanks.Count == 0)
                {
                    ShowSubPopup("LeaveClubConfirmation", CallLeaveClan);
                    return;
                }
                // Lower rank values stand higher, so Min is the best rank among the others. For
                // example, other ranks of 2 and 1 give 1.
                var topOtherRank = otherRanks.Min();
                if (topOtherRank == Rank.LEADER)
                {
                    Debug.LogError($"Multiple Leaders for Clan '{adminService.CurrentClan.displayName}'");
                    ShowSubPopup("LeaveClubConfirmation", CallLeaveClan);
                    return;
                }
                // Among players tied at the top rank, First takes whichever the dictionary
                // enumerates first.
                var eligible = playerRanks.Where(kvp => kvp.Value == topOtherRank).Select(kvp => kvp.Key);
                var choice = eligible.First();
                // Confirming promotes that player to leader and then leaves, through
                // ReplaceLeader.
                ShowSubPopup("LeaveClubConfirmation1", () => { ReplaceLeader(choice); }, playerNames[choice]);
            }
            else
            {
                ShowSubPopup("LeaveClubConfirmation", CallLeaveClan); //Normal users can leave without any further options.
            }
        }
        
        private void UpdatePlayerList()
        {
            // Runs on open and after every admin action; errors are only logged, and the list
            // keeps its old rows.
            adminService.GetPlayerInfo(currentClan.players.Keys, PopulatePlayerList, Debug.LogError);
        }
        
        private void PopulatePlayerList(IDictionary<string, string> playerMap)
        {
            rowPool.Clear();
            playerRanks.Clear();
            var clanPlayers = currentClan.players;
            var opRank = GetOperatorRank();
            string clanLeaderName = "Unknown";
            foreach (var entry in playerMap)
            {
                // Looks up each returned id in the clan's own player data to read its numeric
                // rank.
                var rank = (Rank) gs.data.Data.Get<int>(gs.data.Data.Get<IDictionary<string, object>>(clanPlayers, entry.Key), "rank");
                if (rank == Rank.LEADER)
                    clanLeaderName = entry.Value;
                playerRanks[entry.Key] = rank;
                playerNames[entry.Key] = entry.Value;
                // SetOperator runs after SetPlayer so that the row has both ids before it decides
                // whether to show its admin button.
                rowPool.AddResult(row => row
                    .SetPlayer(entry.Key, entry.Value, rank)
                    .SetOperator(adminService.UserId, opRank, ShowAdmin));

            }
            clanStats.text = FormatClanStats(clanLeaderName, playerMap.Count);
        }

        private string FormatClanStats(string leader, int players)
        {
            var ts = ServiceLocator.TranslationService;
            var stats = ts.Translate("ClubLeader", leader) + "\n" 
                        + ts.Translate("ClubMembers", players);
            // A missing level counts as 0; the required-level line is added only for values above
            // 1.
            int reqLevel = gs.data.Data.Opt(currentClan.data, "level", 0);
            if(reqLevel > 1)
                stats += "\n" + ts.Translate("RequiredLevel");
            return stats;
        }

        private Rank GetOperatorRank()
        {
            if (!enableAdmin) //Effectively makes it READ ONLY for all non-admin modes.
                return Rank.UNACCEPTED;
            // Reads the operator's own rank from the clan's player data, keyed by the service's
            // user id.
            return (Rank)gs.data.Data.Get<int>(gs.data.Data.Get<IDictionary<string, object>>(currentClan.players, adminService.UserId), "rank");
        }
        
        private void PromotePlayer(string id)
        {
            // The confirmation shows the target rank, one value lower, which means one step
            // higher.
            ShowSubPopup(Loc("ClubPlayerPromote", playerNames[id], playerRanks[id]-1), () => {
                    adminService.CurrentClan.promote(id, playerRanks[id]-1, AdminActionComplete, ShowError);
                });
        }

        private void DemotePlayer(string id)
        {
            // Demotion targets one value higher, meaning one step lower.
            ShowSubPopup(Loc("ClubPlayerDemote", playerNames[id], playerRanks[id]+1), () => {
                    adminService.CurrentClan.demote(id, playerRanks[id]+1, AdminActionComplete, ShowError);
                });
        }

        private void KickPlayer(string id)
        {
            ShowSubPopup(Loc("ClubPlayerKick", playerNames[id]), () => {
                    adminService.CurrentClan.kick(id, AdminActionComplete, ShowError);
                });
        }

        private void ReplaceLeader(string chosenId) {
            // Leaving right away would still find this user as leader. It therefore waits until
            // clan data shows another player holding the leader rank.
            adminService.CurrentClan.promote(chosenId, Rank.LEADER,
                success => {
                    // Subscribes before the immediate check so that an update arriving in between
                    // is not missed.
                    adminService.CurrentClan.OnChange += WaitForLeaderChange;
                    WaitForLeaderChange(adminService.CurrentClan, null);
                },
                ShowError);
        }

        /// <summary>
        /// Runs on every clan change event. It ignores updates until another player has rank value
        /// 0, then removes itself and leaves.
        /// </summary>
        private void WaitForLeaderChange(object sender, ClanEventArgs args)
        {
            var clan = (Clan) sender;
            if (clan.players.Any(IsOtherLeader)) //So we don't respond to any other updates.
            {
                clan.OnChange -= WaitForLeaderChange; //Skanky self-unsubscribe.
                CallLeaveClan();
            }
        }
        
        private bool IsOtherLeader(KeyValuePair<string, object> player)
        {
            return player.Key != adminService.UserId && gs.data.Data.Get<int>(player.Value, "rank") == 0;
        }
        
        private void CallLeaveClan()
        {
            adminService.CurrentClan.leave( success => {
                ServiceLocator.UserState.LastClanId = string.Empty;
                // After a successful leave, clears the remembered clan id and closes the owning
                // dialog.
                owner.OnCallCloseDialog(true);
            }, ShowError);
        }
        
        private void ShowSubPopup(string textId, Action onYes, params object[] textParams)
        {
            queryPopup.Text.text = Loc(textId, textParams);
            // The positive button wired in Show invokes this action after hiding the popup.
            onQueryYes = onYes;
            queryPopup.SetActive(true);
        }
        
        private void ShowAdmin(string playerId, Rank playerRank, Transform anchor)
        {
            var opRank = GetOperatorRank();
            // Promote appears only when the target is at least two steps below the operator, so a
            // promotion never reaches the operator's own rank. For example, an operator at 1 can
            // promote a player at 3 to 2, but not a player at 2.
            SetAdminButton(adminPopup.PositiveButton, playerRank > opRank + 1, "ClubPromote", () => { PromotePlayer(playerId); } );
            // Accepted members get Demote; players at UNACCEPTED or below can only be kicked.
            if (playerRank < Rank.UNACCEPTED)
                SetAdminButton(adminPopup.NegativeButton, true, "ClubDemote", () => { DemotePlayer(playerId); } );
            else
                SetAdminButton(adminPopup.NegativeButton, true, "ClubKick", () => { KickPlayer(playerId); } );
            // Places the popup at the row that was pressed.
            adminPopup.Panel.transform.position = anchor.position;
            adminPopup.SetActive(true);
        }
        
        private void AdminActionComplete(IDictionary<string, object> result)
        {
            adminPopup.SetActive(false);
            UpdatePlayerList();
        }
        
        private void SetAdminButton(UIButton button, bool visible, string label, Action action)
        {
            button.gameObject.SetActive(visible);
            if (!visible || string.IsNullOrEmpty(label))
                return;
            // Listeners are replaced so that a button reused for another player does not also fire
            // the previous player's action.
            button.RemoveAllPressedListeners();
            button.AddPressedListener( () => { action(); }, null);
            var text = button.GetComponentInChildren<TextMeshProUGUI>();
            if (text != null)
                text.text = Loc(label);
        }
        
        private void ShowError(gs.APIError error)
        {
            Debug.LogError(error.Message);
        }

        private string Loc(string key, params object[] formatParams)
        {
            return ServiceLocator.TranslationService.Translate(key, formatParams);
        }

        /// <summary>
        /// A serialized group of one popup panel and its optional buttons; Unsubscribe skips
        /// buttons that are not assigned.
        /// </summary>
        [Serializable]
        public class SubPopup
        {
            public GameObject Panel;
            public TextMeshProUGUI Text;
            public UIButton PositiveButton;
            public UIButton NegativeButton;
            public UIButton CloseButton;
            
            public void SetActive(bool active)
            {
                Panel.SetActive(active);
            }

            public void Unsubscribe()
            {
                PositiveButton?.RemoveAllPressedListeners();
                NegativeButton?.RemoveAllPressedListeners();
                CloseButton?.RemoveAllPressedListeners();
            }
        }
    }
}
