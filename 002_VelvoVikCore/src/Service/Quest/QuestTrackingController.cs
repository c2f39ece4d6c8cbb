/*
 * Passes quest model lifecycle steps to each model's optional Tracking object. Activation and
 * completion come from QuestModelManager's events, and progress is pushed whenever TrackProgress
 * is called after a backend check. Completion also raises a GameAchievementEvent carrying the
 * model's Id. The backend quest manager is taken from the client future once it resolves.
 */
#region

using System;
using gs;
using VelvoVik.Core.Service.Analytics.Events;
using VelvoVik.Core.Service.Logging;
using VelvoVik.Core.Service.Quest.Event;
using VelvoVik.Core.Utilities;
using UnityCore.Service.Quest.Model;
using Zenject;

#endregion

namespace VelvoVik.Core.Service.Quest
{
    public class QuestTrackingController : IQuestTrackingController, ISharedService
    {
        [Inject]
        protected ILogger logger;

        [Inject]
        protected IQuestModelManager questModelManager;

        protected readonly IEventService eventService;
        protected gs.quest.QuestManager questManager;

        [Inject]
        public QuestTrackingController(Future<Client> futureBackend, IEventService eventService)
        {
            this.eventService = eventService;
            eventService.Persistent.AddEventHandler<QuestModelActivated>(OnQuestActivated);
            eventService.Persistent.AddEventHandler<QuestModelCompleted>(OnQuestCompleted);

            futureBackend.WithValue(backend => { questManager = backend.QuestManager; });
        }

        /// <summary>
        /// A failing backend check is logged, and progress tracking still runs over all current
        /// models.
        /// </summary>
        public virtual void TrackProgress()
        {
            try
            {
                questManager.RunChecks();
            }
            catch (Exception e)
            {
                logger.Error(e.ToString());
            }

            RunProgressionTracking();
        }

        protected virtual void OnQuestActivated(QuestModelActivated e)
        {
            // Models without a Tracking object are skipped.
            e.QuestModel.Tracking?.Activate(e.QuestModel);
        }

        protected virtual void RunProgressionTracking()
        {
            foreach (var pair in questModelManager.Quests)
            {
                IQuestModel questModel = pair.Value;
                questModel.Tracking?.Progress(questModel);
            }
        }

        protected virtual void OnQuestCompleted(QuestModelCompleted e)
        {
            e.QuestModel.Tracking?.Complete(e.QuestModel);
            // Dispatched even when the model has no Tracking object.
            eventService.Dispatch<GameAchievementEvent>(a => a.AchievementId = e.QuestModel.Id);
        }
    }
}
