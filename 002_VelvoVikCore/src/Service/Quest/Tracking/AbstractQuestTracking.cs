#region

using VelvoVik.Core.Utilities;
using UnityCore.Service.Quest.Model;
using UnityEngine;

#endregion

namespace VelvoVik.Core.Service.Quest.Tracking
{
    /// <summary>
    ///     QuestTrackingController calls Activate when a Quest is activated. Start listening
    ///     for progression events.
    /// </summary>
    public abstract class AbstractQuestTracking : ScriptableObject
    {
        /// <summary>
        /// Empty defaults let subclasses override only the steps they need.
        /// </summary>
        public virtual void Activate(IQuestModel questModel)
        {
        }

        public virtual void Progress(IQuestModel questModel)
        {
        }

        public virtual void Complete(IQuestModel questModel)
        {
        }
    }
}
