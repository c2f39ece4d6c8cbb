/*
 * Shows the number of moves left and switches a warning animation on and off through animator
 * triggers. On Start it registers itself with the level-complete service so that service can reach
 * it.
 */
using AldeTix.Services;
using TMPro;
using UnityEngine;

namespace AldeTix.Ingame.UI
{
    public class MovesCounter : MonoBehaviour
    {
        [SerializeField] private TextMeshProUGUI movesCounter;
        [SerializeField] private Animator animator;
     
        /// <summary>
        /// Trigger names hashed once, so each call skips the string lookup.
        /// </summary>
        private static readonly int StartAnimationId = Animator.StringToHash("start");                                                                          
        private static readonly int StopAnimationId = Animator.StringToHash("stop");        

        private void Awake()
        {
        }

        private void Start()
        {
            ServiceRegistry.Get<LevelCompleteService>().MovesCounter = this;
        }

        public void SetMoves(int moves)
        {
            movesCounter.text = moves.ToString();
        }

        public void StartAnimationOfNearlyOutOfMoves()
        {
            // Clearing the opposite trigger first keeps an unconsumed stop from firing after this
            // start; StopAnimationOfNearlyOutOfMoves does the reverse.
            animator.ResetTrigger(StopAnimationId);
            animator.SetTrigger(StartAnimationId);
        }

        public void StopAnimationOfNearlyOutOfMoves()
        {
            animator.ResetTrigger(StartAnimationId);
            animator.SetTrigger(StopAnimationId);
        }
    }
}
