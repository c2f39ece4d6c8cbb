/*
 * Runs the clan chat tab. On Show it subscribes to the chat service and to the current clan,
 * fetches member names, then renders every chat message into pooled rows chosen by message type
 * and by whether the local user sent it. Rows call back through the IClanChatContainer members to
 * resolve names, fulfil hearts requests and answer join requests, and the RequestsUpdated event
 * tells them to refresh. Show adds its listeners afresh each time, so Hide must remove all of
 * them. The request button is locked while the player has an open request or the gift inbox is
 * full.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Facebook.Unity;
using gs;
using gs.chat;
using gs.clan;
using gs.data;
using VelvoVik.Core.Service;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Data;
using AldeTix.Scripts;
using AldeTix.Scripts.UI.StateBasedUI;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class ClansActivityTab : BaseClansTab, IClanChatContainer
    {
        /// <summary>
        /// The inbox limit: with this many gifts pending, UpdateRequestButton locks the request.
        /// </summary>
        private const int MAX_GIFTS_PENDING = 10;

        [SerializeField]
        private ClansChatMessageSO messageConfig;

        [SerializeField]
        private ScrollRect chatScroller;

        [SerializeField]
        private RectTransform displayArea;

        [SerializeField]
        private TMP_InputField chatField;

        [SerializeField]
        private UIButton postButton;

        [SerializeField]
        private UIButton emojiButton;

        [SerializeField]
        private UIButton requestButton;

        private ClansAdminService adminService;

        private ClansChatService chatService;

        private ClansInboxService inboxService;

        /// <summary>
        /// One row pool per ChatMessageType, built in Setup; each pool is indexed again by whether
        /// the message came from the local user.
        /// </summary>
        private Dictionary<ChatMessageType, RowMultiPrefabPool<ClansChatRow>> pools;

        /// <summary>
        /// Cache of user id to display name, filled by UpdatePlayerNames and read by NameForId;
        /// entries are only ever added.
        /// </summary>
        private Dictionary<string, string> playerNames;

        /// <summary>
        /// True when the local player's rank is OFFICER or earlier in the Rank enum; messageConfig
        /// uses it to decide which message types show.
        /// </summary>
        private bool selfAdmin;

        /// <summary>
        /// Null when a hearts request may be sent; otherwise the translated reason it can't be,
        /// shown by ShowRequestLockReason.
        /// </summary>
        private string requestLockReason;

        /// <summary>
        /// Ids whose names are still needed; NameForId adds misses here, and a successful
        /// UpdatePlayerNames clears it.
        /// </summary>
        private HashSet<string> idsToCheck;

        /// <summary>
        /// Set when a hidden join request might become visible once clan data refreshes; OnClanSync
        /// consumes it.
        /// </summary>
        private bool refreshOnSync;

        /// <summary>
        /// Kept so Hide unsubscribes from the same clan object it subscribed to, even if
        /// CurrentClan has changed since.
        /// </summary>
        private Clan syncedTo;

        public override void Setup(IDialog owner) {
            base.Setup(owner);
            adminService = ServiceRegistry.Get<ClansAdminService>();
            chatService = ServiceRegistry.Get<ClansChatService>();
            inboxService = ServiceRegistry.Get<ClansInboxService>();
            playerNames = new Dictionary<string, string>();
            idsToCheck = new HashSet<string>();
            // A pool exists for every ChatMessageType value, so AddMessages can index pools by any
            // message tag without a missing key.
            pools = ((IEnumerable<ChatMessageType>)Enum.GetValues(typeof(ChatMessageType))).Cast<ChatMessageType>().ToDictionary((ChatMessageType mt) => mt, MakePool);
        }

        public override void Show() {
            base.Show();
            // Both events post; OnPost clears the field after sending, so whichever fires second
            // finds it blank and sends nothing.
            chatField.onSubmit.AddListener((string text) => OnPost());
            chatField.onEndEdit.AddListener((string text) => OnPost());
            postButton.AddPressedListener(OnPost, base.name);
            emojiButton.AddPressedListener(OnEmoji, base.name);
            requestButton.AddPressedListener(OnRequest, base.name);
            chatService.MessagesUpdated += AddMessages;
            syncedTo = LocalClan;
            syncedTo.OnChange += OnClanSync;
            CheckAdminStatus();
            // Queues every member so names are fetched before the first render; the messages are
            // still added if the fetch fails, because the error path also calls next.
            idsToCheck = new HashSet<string>(LocalClan.players.Keys);
            UpdatePlayerNames(delegate {
                AddMessages(chatService.Messages);
            });
        }

        public override void Hide() {
            chatField.onSubmit.RemoveAllListeners();
            chatField.onEndEdit.RemoveAllListeners();
            postButton.RemoveAllPressedListeners();
            emojiButton.RemoveAllPressedListeners();
            requestButton.RemoveAllPressedListeners();
            // The pools were built with a callback that calls each row's Clear, which detaches its
            // RequestsUpdated handlers.
            pools.ForEach(delegate(KeyValuePair<ChatMessageType, RowMultiPrefabPool<ClansChatRow>> x) {
                x.Value.Clear();
            });
            chatService.MessagesUpdated -= AddMessages;
            if (syncedTo != null) {
                syncedTo.OnChange -= OnClanSync;
                syncedTo = null;
            }
            base.Hide();
        }

        /// <summary>
        /// Returns a cached name, or null after queuing the id; the next AddMessages fetches queued
        /// ids and raises RequestsUpdated so rows waiting on a name retry.
        /// </summary>
        public string NameForId(string id) {
            if (playerNames.ContainsKey(id)) {
                return playerNames[id];
            }
            idsToCheck.Add(id);
            return null;
        }

        public event Action RequestsUpdated;

        public bool IsRequestOpen(string requestId) {
            return chatService.IsRequestOpen(requestId);
        }

        public int? GetFulfillmentCount(string requestId) {
            return chatService.GetFulfillmentCount(requestId);
        }

        public bool SelfFulfilled(string requestId) {
            return chatService.PlayerHasFulfilled(requestId, LocalId);
        }

        /// <summary>
        /// Success raises RequestsUpdated so gift rows redraw progress and their fulfil button;
        /// failures are only logged.
        /// </summary>
        public void FulfillRequest(string requestId) {
            chatService.FulfillRequest(requestId, delegate {
                if (this.RequestsUpdated != null) {
                    this.RequestsUpdated();
                }
            }, Debug.LogError);
        }

        public bool PlayerInClan(string userId) {
            return LocalClan.players.ContainsKey(userId);
        }

        public void AcceptJoinRequest(string userId) {
            LocalClan.accept(userId, (Dictionary<string, object>)gs.data.Data.Obj(), delegate
            {
                if (RequestsUpdated != null)
                {
                    RequestsUpdated();
                }
            }, delegate (APIError error)
            {
                Debug.LogError(error.Message);
            });
        }

        public void RejectJoinRequest(string userId) {
            LocalClan.decline(userId, delegate
            {
                if (RequestsUpdated != null)
                {
                    RequestsUpdated();
                }
            }, delegate (APIError error)
            {
                Debug.LogError(error.Message);
            });
        }

        public bool IsJoinRequestOpen(string userId) {
            // A null LocalClan gives null here, which counts as not open.
            bool? obj = LocalClan?.pending.ContainsKey(userId);
            return obj == true;
        }

        private Clan LocalClan => adminService.CurrentClan;

        private string LocalId => adminService.UserId;

        private RowMultiPrefabPool<ClansChatRow> MakePool(ChatMessageType mt) {
            return new RowMultiPrefabPool<ClansChatRow>(displayArea, delegate (ClansChatRow row)
            {
                row.Clear();
            }, messageConfig.PrefabForType(mt, self: false), messageConfig.PrefabForType(mt, self: true));
        }

        private void CheckAdminStatus() {
            IDictionary<string, object> obj = LocalClan.players[LocalId] as IDictionary<string, object>;
            Rank rank = (Rank)gs.data.Data.Get<int>(obj, "rank");
            selfAdmin = rank <= Rank.OFFICER;
        }

        /// <summary>
        /// Merges the fetched names into the cache, then runs next; on error the queue is kept, so
        /// those ids are retried on the next call, and next still runs.
        /// </summary>
        private void UpdatePlayerNames(Action next) {
            adminService.GetPlayerInfo(idsToCheck, delegate (IDictionary<string, string> mapping) {
                idsToCheck.Clear();
                playerNames.AddAllKVPFrom(mapping);
                next();
            }, delegate (string error) {
                Debug.LogError(error);
                next();
            });
        }

        /// <summary>
        /// Acts only after AddMessages hid a join request and forced an update: it clears every row
        /// and re-renders all messages against the fresh clan data.
        /// </summary>
        private void OnClanSync(object obj, ClanEventArgs args) {
            if (refreshOnSync) {
                pools.ForEach(delegate (KeyValuePair<ChatMessageType, RowMultiPrefabPool<ClansChatRow>> x) {
                    x.Value.Clear();
                });
                AddMessages(chatService.Messages);
                refreshOnSync = false;
            }
        }

        private void OnPost() {
            if (!string.IsNullOrWhiteSpace(chatField.text)) {
                chatService.SendStandardMessage(chatField.text);
                chatField.text = string.Empty;
            }
        }

        private void OnEmoji() {
            Singleton<UIManager>.Instance.OpenPopup<ClanEmojiSelectPopup>().DoAs(delegate (ClanEmojiSelectPopup x) {
                x.ChooseIcon(null, OnEmojiChosen);
            });
        }

        private void OnEmojiChosen(string emoji) {
            chatService.SendIconMessage(emoji);
        }

        private void OnRequest() {
            if (requestLockReason == null) {
                chatService.SendRequest("hearts", delegate (string requestId) {
                    if (this.RequestsUpdated != null) {
                        this.RequestsUpdated();
                    }
                    UpdateRequestButton();
                }, Debug.LogError);
            }
            else {
                ShowRequestLockReason();
            }
        }

        /// <summary>
        /// Each message passing ShouldDisplay gets a row from the pool for its tag and sender. A
        /// hidden join request may only be ahead of the clan's pending list, so it forces a clan
        /// update and OnClanSync redraws. Example: a join request from user X arrives before X is
        /// in LocalClan.pending; it is skipped now and shown after the sync.
        /// </summary>
        private void AddMessages(IEnumerable<ChatMessage> messages) {
            foreach (ChatMessage msg in messages) {
                if (ShouldDisplay(msg, chatService.Messages)) {
                    bool is_self = msg.Source == LocalId;
                    pools[msg.Tag][is_self].AddResult(delegate (ClansChatRow row) {
                        row.SetMessage(msg, this);
                    });
                }
                else if (IsStateDependent(msg)) {
                    refreshOnSync = true;
                    adminService.ForceUpdate();
                }
            }
            // Fulfilment messages change request counts, so gift rows are told to refresh.
            if (messages.Any((ChatMessage msg) => msg.Tag == ChatMessageType.FULFILL)) {
                RequestsUpdated?.Invoke();
            }
            // Rows rendered above may have queued unknown names; fetching them and raising
            // RequestsUpdated lets those rows finish their labels.
            if (idsToCheck.Count > 0) {
                UpdatePlayerNames(delegate {
                    RequestsUpdated?.Invoke();
                });
            }
            UpdateRequestButton();
            // Invoke finds the method by its name string, so renaming ScrollToBottom would
            // silently stop the scroll.
            Invoke("ScrollToBottom", 0.1f);
        }

        /// <summary>
        /// Checks run in order: the config's per-type rule for admins and non-admins, then whether
        /// a hearts request is open, then for join requests both pending status and being the
        /// newest from that sender. Example: join requests from one user at timestamps 100 and 200
        /// show only the one at 200; equal timestamps show both.
        /// </summary>
        private bool ShouldDisplay(ChatMessage message, IEnumerable<ChatMessage> allMessages) {
            if (!messageConfig.ShouldDisplay(message.Tag, selfAdmin)) {
                return false;
            }
            if (message.Tag == ChatMessageType.REQUEST && !IsRequestOpen(message.Request)) {
                return false;
            }
            if (message.Tag == ChatMessageType.JOIN_REQUEST) {
                if (!IsJoinRequestOpen(message.Source)) {
                    return false;
                }
                if (allMessages.Any((ChatMessage m) => m.Tag == ChatMessageType.JOIN_REQUEST && m.Source == message.Source && m.Timestamp > message.Timestamp)) {
                    return false;
                }
            }
            return true;
        }

        private bool IsStateDependent(ChatMessage message) {
            return message.Tag == ChatMessageType.JOIN_REQUEST;
        }

        /// <summary>
        /// The open-request check comes first, so its reason wins over the inbox limit; element
        /// state 0 means unlocked and 1 locked. Example: no open request and 10 gifts pending gives
        /// 10 &gt;= 10, which locks the button.
        /// </summary>
        private void UpdateRequestButton() {
            ITranslationService translationService = ServiceLocator.TranslationService;
            requestLockReason = null;
            if (chatService.PlayerHasOpenRequest(LocalId)) {
                requestLockReason = translationService.Translate("RequestHeartsOpen");
            }
            else if (inboxService.GiftMessageCount >= MAX_GIFTS_PENDING) {
                requestLockReason = translationService.Translate("HeartsInbox", MAX_GIFTS_PENDING);
            }
            requestButton.SetElementState(requestLockReason == null ? 0 : 1);
        }

        private void ShowRequestLockReason() {
            Singleton<UIManager>.Instance.OpenPopup<UniversalPopup>();
            ITranslationService translationService = ServiceLocator.TranslationService;
            Contexts.sharedInstance.state.CreateEntity().AddUniversalPopupData(new UniversalPopupInfo {
                Mode = UniversalPopupInfo.UniversalPopupMode.OkCross,
                IsBackgroundClickable = true,
                Title = translationService.Translate("UnableRequestHearts"),
                Description = requestLockReason,
                YesText = translationService.Translate("btnOk")
            });
        }

        private void ScrollToBottom() {
            // A normalized position of (0, 0) is the bottom-left of the scroll content, where the
            // newest rows are.
            chatScroller.normalizedPosition = new Vector2(0f, 0f);
        }
    }
}
