/*
 * Drives the map's clan and inbox buttons and their notification dots. Setup hides both buttons
 * while clans are locked. Otherwise it fetches four services, sends the user's name, and polls
 * CheckForUpdates every 60 seconds, starting at once. Each poll is skipped while a dialog or popup
 * is open. A poll shows the tutorial popup once, then refreshes the inbox for a player outside a
 * clan, or collects chat gifts into the inbox and refreshes the current task for a member. Changes
 * to the dots are reported through NotificationStatusChanged as one combined flag.
 */
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using AldeTix.Services;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class ClansUIMediator : BaseUI
    {
        /// <summary>
        /// Raised with true when either dot is active, and with false when neither is.
        /// </summary>
        public event Action<bool> NotificationStatusChanged;

        /// <summary>
        /// Seconds between polls, passed to InvokeRepeating as the repeat rate.
        /// </summary>
        private const int UPDATE_FREQUENCY = 60;
        [SerializeField]
        private UIButton clansButton;
        [SerializeField]
        private UIButton inboxButton;
        [SerializeField]
        private GameObject clanNotificationDot;
        [SerializeField]
        private GameObject inboxNotificationDot;

        private ClansAdminService adminService;
        private ClansInboxService inboxService;
        private ClansChatService chatService;
        private ClansTasksService tasksService;

        protected override void Setup()
        {
            // When clans are locked, the services stay unassigned and no polling starts.
            if (!ClansAdminService.ClansUnlocked)
            {
                clansButton.gameObject.SetActive(false);
                inboxButton.gameObject.SetActive(false);
                return;
            }

            adminService = ServiceRegistry.Get<ClansAdminService>();
            inboxService = ServiceRegistry.Get<ClansInboxService>();
            chatService = ServiceRegistry.Get<ClansChatService>();
            tasksService = ServiceRegistry.Get<ClansTasksService>();

            adminService.UpdateName(GameData.UsersName);
            // InvokeRepeating finds the method by its string name, so renaming CheckForUpdates
            // stops the polling without any compile error.
            InvokeRepeating("CheckForUpdates", 0, UPDATE_FREQUENCY);
        }

        private void OnEnable()
        {
            clansButton.AddPressedListener(OnClansButton);
            inboxButton.AddPressedListener(OnInboxButton);
            ServiceLocator.EventService.AddEventHandler<UpdateInboxEvent>(OnUpdateInbox);
        }

        private void OnDisable()
        {
            clansButton.RemoveAllPressedListeners();
            inboxButton.RemoveAllPressedListeners();
            ServiceLocator.EventService.RemoveEventHandler<UpdateInboxEvent>(OnUpdateInbox);
        }

        private void OnClansButton()
        {
            // Marks the clan as seen and closes any open dialog before opening the home or search
            // dialog, so only one dialog is up.
            adminService.MarkClanSeen();
            Singleton<UIManager>.Instance.OpenedDialog?.OnCallCloseDialog();

            if (adminService.PlayerInClan)
            {
                Singleton<UIManager>.Instance.OpenDialog<ClansHomeDialog>();
            }
            else
            {
                Singleton<UIManager>.Instance.OpenDialog<ClansSearchDialog>();
            }
        }

        private void OnInboxButton()
        {
            // Clears the inbox dot and reports the new combined status before the inbox dialog
            // opens.
            inboxNotificationDot.SetActive(false);
            UpdateNotificationStatus();

            Singleton<UIManager>.Instance.OpenedDialog?.OnCallCloseDialog();
            Singleton<UIManager>.Instance.OpenDialog<InboxDialog>();
        }

        private void OnUpdateInbox()
        {
            // On success the collected gifts go to ForwardToInbox. On error the error is logged
            // and the inbox is still refreshed, so the dot reflects the messages already there.
            chatService.CollectItems(ForwardToInbox, (error) =>
            {
                Debug.LogError(error);
                CheckInbox();
            });
        }

        private void CheckForUpdates()
        {
            // A skipped poll is not retried early; the next attempt comes at the following
            // interval.
            if(Singleton<UIManager>.Instance.IsAnyDialogOrPopupOpen())
            {
                return;
            }

            // The flag is set whatever the player's clan state, so the tutorial popup can appear
            // at most once, and only to a player who is not in a clan.
            if(!ServiceLocator.UserState.GetTutorialSeen("clanIntroSeen"))
            {
                ServiceLocator.UserState.SetTutorialSeen("clanIntroSeen");
                if(!adminService.PlayerInClan)
                {
                    Singleton<UIManager>.Instance.OpenPopup<ClansTutorialPopup>();
                }
            }

            if (!adminService.PlayerInClan)
            {
                // A player outside a clan whose clan has changed gets a translated removal notice,
                // and the clan is then marked as seen.
                if(adminService.HasClanChanged)
                {
                    inboxService.AddNoticeMessage(DialogTranslationHelper.TranslateMessage("RemovedClub"));
                    adminService.MarkClanSeen();
                }
                CheckInbox();
                return;
            }

            // Do Inbox
            OnUpdateInbox();

            // Do Tasks
            tasksService.UpdateCurrentTask(() =>
            {
                // The clan dot is recomputed only after the task update finishes, from both the
                // clan-change flag and the task-change flag.
                clanNotificationDot.SetActive(adminService.HasClanChanged || tasksService.HasTaskChanged);
                UpdateNotificationStatus();
            });
        }

        private void ForwardToInbox(IEnumerable<string> gifts)
        {
            foreach(var gift in gifts)
            {
                // Each gift becomes its own gift message with a count of 1, and the inbox is
                // refreshed once after the loop.
                inboxService.AddGiftMessage(gift, 1);

            }
            CheckInbox();
        }

        private void CheckInbox()
        {
            // The dot is hidden before the asynchronous refresh and shown again only if new
            // messages are pending. Status is reported only when the dot turns on.
            inboxNotificationDot.SetActive(false);
            inboxService.UpdateContents(() =>
            {
                if (inboxService.NewMessagesPending)
                {
                    inboxNotificationDot.SetActive(true);
                    UpdateNotificationStatus();
                }
            });
        }

        private void UpdateNotificationStatus()
        {
            // Comparing with "== true" counts a missing dot as inactive rather than failing.
            NotificationStatusChanged?.Invoke(clanNotificationDot?.activeSelf == true || inboxNotificationDot?.activeSelf == true);
        }
    }
}
