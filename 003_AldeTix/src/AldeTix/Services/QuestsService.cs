/*
 * Reports whether the quest manager has any quest to show: displayed, sliding in or sliding out,
 * checked in that order. It returns at the first non-empty list, and each check builds a fresh
 * list.
 */
using System.Collections.Generic;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Core.Service.State;
using AldeTix.Map.Progress;

namespace AldeTix.Services
{
    public class QuestsService : BaseService
    {
        public bool QuestWillBeDisplayed()
        {
            List<QuestDescription> questData = Singleton<QuestsManager>.Instance.GetDisplayedQuests();
            if (questData.Count > 0)
            {
                return true;
            }

            List<string> toSlideIn = Singleton<QuestsManager>.Instance.GetToSlideInQuestIds();
            if (toSlideIn.Count > 0)
            {
                return true;
            }

            List<string> toSlideOut = Singleton<QuestsManager>.Instance.GetToSlideOutQuestIds();
            if (toSlideOut.Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
