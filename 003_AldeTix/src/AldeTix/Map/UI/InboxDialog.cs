/*
 * Lists messages from the clans inbox service and lets the player collect rewards and gifts or
 * discard plain messages. Each refresh asks the service to update its contents, rebuilds pooled
 * rows from its messages and marks the inbox seen. Collecting first removes the message through
 * the service, then turns the reward item or gift into reward data and shows it in the embedded
 * popup. Pressing collect there applies the rewards to the user and sends analytics. Heart gifts
 * are refused with a notice while lives are full.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Data;
using AldeTix.Scripts;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.Scripts.UI.Rewards;
using AldeTix.Services;
using Aldetix.Taxonomy;
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class InboxDialog : BaseDialog
    {
        /// <summary>
        /// Gift type string for a hearts gift; it maps to the Life reward and ties collection to
        /// the lives cap.
        /// </summary>
        private const string ItemLives = "hearts";
        private const string CountFormat = "x{0}";

        [SerializeField] private UIButton closeButton;

        [SerializeField] private Transform messageArea;
        [SerializeField] private InboxMessageRow messagePrefab;
        [SerializeField] private TextMeshProUGUI messageLabel;

        [SerializeField] private ClanIconSO rewardIcons;
        [SerializeField] private RewardPopup rewardPopup;

        private ClansInboxService inboxService;
        private LootTableService lootService;
        private RowPrefabPool<InboxMessageRow> rowPool;

        protected override void Setup()
        {
            base.Setup();
            inboxService = ServiceRegistry.Get<ClansInboxService>();
            lootService = ServiceRegistry.Get<LootTableService>();
            // The delegate handed to the pool clears a row, which hides it and removes its button
            // listeners.
            rowPool = new
                RowPrefabPool<InboxMessageRow>(messagePrefab, messageArea, (InboxMessageRow row) => row.Clear());
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Hides part of the outgame HUD while the inbox is open; OnDisable makes it fully
            // visible again.
            Singleton<SequenceManager>.Instance.AnimateHUDVisibility(OutgameHudState.TopVisibleWitoutSettings, false);

            BackButtonListenerSystem.OnBackButton += OnCloseButton;

            closeButton.AddPressedListener(OnCloseButton, name);
            // The rows are built in the callback, after the service has updated its contents.
            inboxService.UpdateContents(PopulateMessages);
        }

        protected virtual void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            closeButton.RemoveAllPressedListeners();
            // Also drops a collect listener left on the popup if the dialog closes before the
            // player collects.
            rewardPopup.CollectButton.RemoveAllPressedListeners();

            Singleton<SequenceManager>.Instance.AnimateHUDVisibility(OutgameHudState.Visible, false);
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog();
        }

        private void PopulateMessages()
        {
            // Every rebuild starts from an emptied pool, so rows for earlier contents do not
            // remain.
            rowPool.Clear();

            foreach (var message in inboxService.Messages)
            {
                rowPool.AddResult(row =>
                    row.SetMessage(message, CollectRewardOrGift, DiscardMessage, CanCollectGift(message)));
            }

            // The empty-inbox label is visible only when the service holds no messages.
            messageLabel.gameObject.SetActive(!inboxService.Messages.Any());

            inboxService.MarkInboxSeen();
        }

        private void DiscardMessage(ClansInboxMessage message)
        {
            SendItemClicked(message);

            // The list is rebuilt only after the service confirms removal; on failure an error is
            // logged and the list is left as it is.
            inboxService.RemoveMessage(message, result =>
            {
                if (result)
                {
                    inboxService.UpdateContents(PopulateMessages);
                }
                else
                {
                    Debug.LogError("Couldn't discard message!");
                }
            });
        }

        /// <summary>
        /// Reward status is tested before gift status, so a message marked as both is collected as
        /// a reward. A reward must hold exactly one item, which the loot service expands into
        /// reward data; any other count is logged after the message has already been removed. A
        /// gift becomes one reward of its quantity, and a gift type mapping to Unknown shows no
        /// popup.
        /// </summary>
        private void CollectRewardOrGift(ClansInboxMessage message)
        {
            SendItemClicked(message);
            var origin = AnalyticMessageType(message);

            if (message.IsReward)
            {
                CollectItem(message, reward =>
                {
                    var rewards = reward.RewardItems;
                    if (rewards.Count() == 1)
                    {
                        lootService.GetRewards(rewards.First().Item,
                            (IEnumerable<RewardData> res) => ShowAwardPopup(res, origin));
                    }
                    else
                    {
                        ClanDebug.LogError("Reward message with incorrect items.");
                        ClanDebug.DumpJson(message);
                    }
                });
            }
            else if (message.IsGift)
            {
                if (CanCollectGift(message))
                {
                    CollectItem(message, gift =>
                    {
                        var rewardType = GetGiftType(gift.GiftType);
                        if (rewardType != RewardType.Unknown)
                        {
                            var rewardData = new RewardData(rewardType, gift.GiftQuantity);
                            ShowAwardPopup(new[] { rewardData }, origin);
                        }
                    });
                }
                else
                {
                    ShowNonCollectReason();
                }
            }
            else
            {
                ClanDebug.LogError("Attempted to collect an invalid inbox message.");
                ClanDebug.DumpJson(message);
            }
        }

        /// <summary>
        /// The message is removed first; onSuccess runs and the list is rebuilt only when the
        /// service reports success.
        /// </summary>
        private void CollectItem(ClansInboxMessage message, Action<ClansInboxMessage> onSuccess)
        {
            inboxService.RemoveMessage(message, result =>
            {
                if (result)
                {
                    onSuccess(message);
                    inboxService.UpdateContents(PopulateMessages);
                }
                else
                {
                    Debug.LogError("Couldn't collect item!");
                }
            });
        }

        /// <summary>
        /// An empty list shows nothing. With several rewards only the first is pictured and
        /// counted, for example "x5" for an amount of 5, while the collect button applies the whole
        /// list.
        /// </summary>
        private void ShowAwardPopup(IEnumerable<RewardData> rewards, string origin)
        {
            if (!rewards.Any())
            {
                return;
            }

            if (rewards.Count() > 1)
            {
                ClanDebug.Log("Inbox message contains more than a single reward.");
                ClanDebug.DumpJson(rewards);
            }

            var reward = rewards.First();

            rewardPopup.ItemImage.sprite = rewardIcons.SpriteForIcon(reward.RewardType.ToString());
            rewardPopup.ItemCount.text = string.Format(CountFormat, reward.Amount);

            var rewardProvider = new RewardProvider();
            // Each showing adds one listener, and AwardItems removes it again when pressed.
            rewardPopup.CollectButton.AddPressedListener(() => { AwardItems(rewards, origin); });
            rewardPopup.Panel.SetActive(true);
        }

        /// <summary>
        /// Every reward is applied to the user, but the analytics event describes only the first:
        /// coins report as currency, anything else as an item under its type name, with the amount
        /// cast to int.
        /// </summary>
        private void AwardItems(IEnumerable<RewardData> rewards, string origin)
        {
            var rewardProvider = new RewardProvider();
            rewardProvider.ApplyRewardToUser(rewards.ToList());

            var mainReward = rewards.First();
            // Monetary item check
            if (mainReward.RewardType == RewardType.Coins)
            {
                ServiceLocator.EventService.Dispatch<GameBonusEvent>(e =>
                {
                    e.Currency = "task_coins";
                    e.Amount = (int) mainReward.Amount;
                    e.BundleID = origin;
                });
            }
            else
            {
                ServiceLocator.EventService.Dispatch<GameBonusEvent>(e =>
                {
                    e.ItemID = mainReward.RewardType.ToString();
                    e.ItemQuantity = (int) mainReward.Amount;
                    e.BundleID = origin;
                });
            }

            rewardPopup.CollectButton.RemoveAllPressedListeners();
            rewardPopup.Panel.SetActive(false);
        }

        /// <summary>
        /// "hearts" becomes Life; every other string goes through the shared reward type helper.
        /// </summary>
        private RewardType GetGiftType(string type)
        {
            if (type == ItemLives)
            {
                return RewardType.Life;
            }

            return RewardTypeHelper.GetRewardTypeFromString(type);
        }

        /// <summary>
        /// Only hearts gifts are limited: with 5 lives and a cap of 5 this returns false, and with
        /// 4 it returns true. Every other message returns true.
        /// </summary>
        private bool CanCollectGift(ClansInboxMessage message)
        {
            if (message.IsGift && message.GiftType == ItemLives)
            {
                return GameData.Lives < GameData.HeartsConfig.maxLives;
            }

            return true;
        }

        private void ShowNonCollectReason()
        {
            // The popup is opened first, and its content is then supplied through a new state
            // entity carrying the popup data.
            var popup = Singleton<UIManager>.Instance.OpenPopup<UniversalPopup>();

            var ts = ServiceLocator.TranslationService;
            var e = Contexts.sharedInstance.state.CreateEntity();
            e.AddUniversalPopupData(new UniversalPopupInfo()
            {
                Mode = UniversalPopupInfo.UniversalPopupMode.OkCross,
                IsBackgroundClickable = true,
                Title = ts.Translate("HeartsFull"),
                Description = ts.Translate("NoRefillHeartsFull"),
                YesText = ts.Translate("btnOk")
            });
        }

        private static void SendItemClicked(ClansInboxMessage message)
        {
            ServiceLocator.EventService.Dispatch<GameAppItemShowedEvent>(e =>
            {
                e.ItemID = AnalyticMessageType(message);
                e.Src = "inbox";
            });
        }

        /// <summary>
        /// Gift status is tested first here, so a message marked as both reports as a gift. Hearts
        /// gifts, other gifts, rewards and plain messages each get their own analytics id.
        /// </summary>
        private static string AnalyticMessageType(ClansInboxMessage message)
        {
            if (message.IsGift)
            {
                if (message.GiftType == ItemLives)
                {
                    return "inboxClubHeart";
                }

                return "inboxCS";
            }

            if (message.IsReward)
            {
                return "inboxClubReward";
            }

            return "inboxMessage";
        }

        /// <summary>
        /// Serializable group of inspector references for the collect popup embedded in the dialog.
        /// </summary>
        [Serializable]
        public class RewardPopup
        {
            public GameObject Panel;
            public UIButton CollectButton;
            public Image ItemImage;
            public TextMeshProUGUI ItemCount;
        }
    }
}
