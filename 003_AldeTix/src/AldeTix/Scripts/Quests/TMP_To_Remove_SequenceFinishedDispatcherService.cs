/*
 * A public static delegate field with a string argument for sequence-finished notifications; plain
 * assignment replaces every existing subscriber.
 */
using Selrolor.Helpers;

namespace AldeTix.Scripts.Quests {
    public static class TMP_To_Remove_SequenceFinishedDispatcherService {
        public static GenericAction<string> OnSequenceFinished;
    }
}
