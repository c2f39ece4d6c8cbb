/*
 * Child state handler holding a list of finished levels under "finished-levels", defaulting to a
 * new empty list, and Reset clears this handler's state.
 */
using System.Collections.Generic;
using VelvoVik.Core.State;
using Newtonsoft.Json;

namespace AldeTix.Core.Service.State
{
    public class EocFinishedLevelData : StateHandler
    {
        const string EOC_FINISHED_LEVELS = "finished-levels";

        public List<object> levels {
            get
            {
                return GetValue(EOC_FINISHED_LEVELS, new List<object>());
            }
            set
            {
                SetValue(EOC_FINISHED_LEVELS, value);
            }
        }

        public void Reset()
        {
            state.Clear();
        }
    }
}
