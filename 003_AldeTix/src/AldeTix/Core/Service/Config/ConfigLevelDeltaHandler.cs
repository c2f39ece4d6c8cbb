/*
 * Whenever the "levelConfig" config section changes, its "levelDeltas" entry is copied into the
 * shared LevelConfig. If the data is null, the current deltas are kept.
 */
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using UnityEngine;
using Zenject;
using System.Collections.Generic;

namespace AldeTix.Core.Service.Config
{
    [CreateAssetMenu(fileName = "ConfigLevelDeltaHandler", menuName = "UC/Bootstrap/ConfigLevelDeltaHandler")]
    public class ConfigLevelDeltaHandler : ConfigBootableObject
    {
        [Inject] private IEventService eventService;
        protected override string Key { get { return "levelConfig"; } }
        protected override void HandleConfigChange(IDictionary<string, object> data)
        {
            if (data != null)
            {
                object val;
                // If the key is missing, or its value is not a Dictionary<string, object>, val2 is
                // null and any earlier deltas are cleared.
                data.TryGetValue("levelDeltas", out val);
                var val2 = val as Dictionary<string, object>;
                AldeTix.Core.Service.State.ServiceLocator.Config.Get<LevelConfig>().levelDeltas = val2;
                
            }
        }
    }
}
