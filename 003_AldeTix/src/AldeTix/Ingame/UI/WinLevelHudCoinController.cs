using UnityEngine;

namespace AldeTix.Ingame.UI
{
    /// <summary>
    /// The coin icon of the ingame HUD that the win coins fly to: hidden while the goals show,
    /// shown when the HUD switches to coins, and bouncing as each coin lands.
    /// </summary>
    public class WinLevelHudCoinController : MonoBehaviour
    {
        [SerializeField] private GameObject coinIcon;
        [SerializeField] private Animator animator;

        private static readonly int CollectAnimationId = Animator.StringToHash("collect");

        public void Show()
        {
            coinIcon.SetActive(true);
        }

        public void Hide()
        {
            coinIcon.SetActive(false);
        }

        public void FireCollectAnimation()
        {
            animator.SetTrigger(CollectAnimationId);
        }
    }
}
