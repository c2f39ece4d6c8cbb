/*
 * Shows clan search results as pooled rows and lets the player join a clan or open its info popup.
 * Subclasses run the search and report back through OnSearchSuccess or OnSearchFailure, so Setup
 * must run first because it creates the row pool. Each result row gets the join and info handlers.
 * A successful join fires a first-join tutorial step once. It then either closes the owner and
 * opens the clan home dialog for public clans, or shows a "request sent" popup for other clans.
 */
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using TMPro;

using gs;
using gs.clan;
using gs.data;

using VelvoVik.Core.Service.Analytics.Events;

using Aldetix.Taxonomy;
using AldeTix.Taxonomy;
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using AldeTix.Services;

using Debug = UnityEngine.Debug;


namespace AldeTix.Map.UI
{
    public class BaseClansSearchTab : BaseClansTab
    {
        [SerializeField]
        private ClansSearchRow rowPrefab;

        [SerializeField]
        private RectTransform resultArea;

        [SerializeField]
        private TextMeshProUGUI resultMessageField;

        /// <summary>
        /// When false, rows get a null join callback and the info popup hides its join button, so
        /// the tab only browses.
        /// </summary>
        [SerializeField]
        private bool canJoin = true;

        protected ClansSearchService searchService;

        private RowPrefabPool<ClansSearchRow> rowPool;

        public override void Setup(IDialog owner)
        {
            base.Setup(owner);

            searchService = ServiceRegistry.Get<ClansSearchService>();

            // The pool builds rows from rowPrefab under resultArea and is given row.Clear as its
            // per-row callback.
            rowPool = new RowPrefabPool<ClansSearchRow>(
                rowPrefab,
                resultArea,
                (row) => row.Clear());
        }

        protected void OnSearchFailure(string error)
        {
            // Old rows are dropped first so a failed search never leaves stale results on screen.
            rowPool.Clear();

            // Passing true logs the raw error; the player only sees one of the two fixed messages
            // from ClanErrorMessaging.
            string message = ClanErrorMessaging.For(error, true);
            ShowSearchMessage(message);
        }

        protected void OnSearchSuccess(IEnumerable<Clan> clans)
        {
            rowPool.Clear();

            // An empty result shows the translated "NoResultsFound" text instead of rows.
            if (clans.Any())
            {
                // Clears any earlier message, such as a previous failure or no-results text.
                ShowSearchMessage(string.Empty);
                foreach (Clan clan in clans)
                {
                    if (canJoin)
                    {
                        // Each foreach iteration has its own clan variable, so every row's lambda
                        // binds the clan it was built for.
                        rowPool.AddResult((row) => row.SetClan(clan, OnJoinClan, OnClanInfo));
                    }
                    else
                    {
                        rowPool.AddResult((row) => row.SetClan(clan, null, OnClanInfo));
                    }
                }
            }
            else
            {
                ShowSearchMessage(DialogTranslationHelper.TranslateMessage("NoResultsFound"));
            }
        }

        void ShowSearchMessage(string message)
        {
            resultMessageField.text = message;
        }

        void OnJoinClan(Clan clan)
        {
            // A join failure is only logged, and the player sees no message for it.
            clan.join(
                (Dictionary<string, object>)gs.data.Data.Obj(),
                (success) => SuccessfullyJoinedClan(clan),
                (error) => Debug.LogError(error.Message));
        }

        void SuccessfullyJoinedClan(Clan clan)
        {
            // The tutorial step event is dispatched only once, because the step is marked seen
            // right after dispatching.
            if (!ServiceLocator.UserState.GetTutorialSeen(TUTORIAL_STEPS.CLUB_FIRST_JOIN.ToString()))
            {
                ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>
                ((e) => e.stepNumber = 1003);
                ServiceLocator.UserState.SetTutorialSeen(TUTORIAL_STEPS.CLUB_FIRST_JOIN.ToString());
            }
            // Public clans are joined at once, so the clan id is stored and the home dialog
            // opened. Other permissions only send a request, which is why a confirmation popup is
            // shown instead.
            if (clan.joinPermission == JoinPermission.Public)
            {
                ServiceLocator.UserState.LastClanId = clan.id;
                owner.OnCallCloseDialog();

                UIManager.Instance.OpenDialog<ClansHomeDialog>(true);
                SendClickAnalytic("join_public");
            }
            else
            {
                ShowJoinRequestMessage();
                SendClickAnalytic("join_private");
            }
        }

        void OnClanInfo(Clan clan)
        {
            var popup = UIManager.Instance.OpenPopup<ClansInfoPopup>() as ClansInfoPopup;
            popup.SetupInfoPopup(owner, clan, false);

            var content = popup.GetContent<ClansInfoTab>();
            // Example: with clan "level" 20 and current level 15, CanJoinClan is false and the
            // button is hidden.
            if (canJoin && CanJoinClan(clan))
            {
                string message = DialogTranslationHelper.TranslateMessage("JoinClub");
                content.SetButton(message, () => OnJoinClan(clan));
            }
            else
            {
                content.HideButton();
            }


            SendClickAnalytic("info");
        }

        bool CanJoinClan(Clan clan)
        {
            // A clan with no "level" entry defaults to 0, so a player at any level can join it.
            int clanLevel = gs.data.Data.Opt<int>(clan.data, "level", 0);

            return GameData.CurrentLevel >= clanLevel;
        }

        void ShowJoinRequestMessage()
        {
            var popup = UIManager.Instance.OpenPopup<UniversalPopup>();
            var locale = ServiceLocator.TranslationService;

            // The popup's mode and texts are delivered through a new state entity carrying
            // UniversalPopupData, not set on the popup reference.
            StateEntity e = Contexts.sharedInstance.state.CreateEntity();
            e.AddUniversalPopupData(new UniversalPopupInfo()
            {
                Mode = UniversalPopupInfo.UniversalPopupMode.OkCross,
                IsBackgroundClickable = true,
                Title = locale.Translate("RequestSent"),
                Description = locale.Translate("AdminApprove"),
                YesText = locale.Translate("btnOk"),
            });
        }
    }
}
