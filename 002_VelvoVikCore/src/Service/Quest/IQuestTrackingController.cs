namespace VelvoVik.Core.Service.Quest {

    /// <summary>
    /// Observes events with the purpose of tracking the progress of quests
    /// that are completable via event tracking. These event trackers encapsulate
    /// duplicate state between quests of the same type, ensuring that each listener
    /// for a given quest type can remain stateless.
    /// </summary>
    public interface IQuestTrackingController : ISharedService {
        /// <summary>
        /// Updates progress for event-tracked quests.
        /// </summary>
        void TrackProgress();
    }    
}
