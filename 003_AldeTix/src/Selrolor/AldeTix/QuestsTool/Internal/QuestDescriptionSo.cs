/*
 * ScriptableObject asset holding the quest list that QuestsInfoProvider loads under the name
 * Quests.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
	[CreateAssetMenu(fileName = "NewQuestDescription", menuName = "Selrolor/AldeTix/QuestDescription")]
    public class QuestDescriptionSo : ScriptableObject
    {
        public List<QuestDescription> Data;
    }
}
