/*
 * Serializable data of one quest; the info provider indexes it by Id, groups it by ChapterNumber
 * and weights completion by Cost.
 */
using System;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool
{
    [Serializable]
    public class QuestDescription
    {
        public string Id;
        public string[] RequirementsIds;
        public string SequenceId;
        public int Cost;
        public int StepNumber;
        public int StepsTotal;
        public int ChapterNumber;
        public string IconId;
		public int SecondsToFinish;
    }
}
