/*
 * Serializable record holding only an action slot's string Id.
 */
using System;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    [Serializable]
    public class ActionSlotDescription
    {
        public string Id;
    }
}
