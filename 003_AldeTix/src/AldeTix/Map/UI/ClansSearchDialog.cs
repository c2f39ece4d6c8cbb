/*
 * The clan search dialog behaves like the tabbed dialog. On its first enable for a user, it
 * dispatches a tutorial step event with a fixed step number and records that step as seen, so the
 * event fires only once.
 */
using VelvoVik.Core.Service.Analytics;
using VelvoVik.Core.Service.Analytics.Events;
using gs.clan;
using AldeTix.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Data;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using AldeTix.Taxonomy;

namespace AldeTix.Map.UI
{
    public class ClansSearchDialog : ClansTabbedDialog
    {
        protected override void OnEnable()
        {
            base.OnEnable();
            if(!ServiceLocator.UserState.GetTutorialSeen(TUTORIAL_STEPS.CLUB_FIRST_EXPLORE.ToString()))
            {
                ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = 1002);
                ServiceLocator.UserState.SetTutorialSeen(TUTORIAL_STEPS.CLUB_FIRST_EXPLORE.ToString());
            }
        }
    }
}
