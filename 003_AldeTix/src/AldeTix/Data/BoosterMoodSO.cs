/*
 * Holds the dark tint and the tween duration shared by booster mood colour changes.
 */
using UnityEngine;

namespace AldeTix.Data {
    [CreateAssetMenu(fileName = "BoosterMoodSO", menuName = "UI/BoosterMoodSO")]
    public class BoosterMoodSO : ScriptableObject {
        public Color darkMoodColor;
        public float moodTransitionSpeed;
    }
}
