/*
 * Editor-created asset whose only content is a serialized list of LevelDifficultyInfo entries.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Selrolor.AldeTix
{
    [CreateAssetMenu(fileName = "LevelDifficultySO", menuName = "Selrolor/AldeTix/LevelDifficultySO")]
    public class LevelDifficultySO : ScriptableObject
    {
        public List<LevelDifficultyInfo> levelDifficultyInfos;
    }
}
