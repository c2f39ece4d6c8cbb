/*
 * Holds the level-complete HUD's coin and reward icons, which the dialog's flight code targets.
 * Show must run before the reward-position and reward-animation calls, since Show picks the barrel
 * or star image and skeleton by end-of-content mode.
 */
using DG.Tweening;
using Spine.Unity;
using UnityEngine;

public class LevelCompleteHud : MonoBehaviour
{
    /// <summary>
    /// Not serialized; stays null until Show selects the barrel or star image.
    /// </summary>
    private Transform modeRewardImageTransform;
    [SerializeField]
    private Transform barrelImageTransform;
    [SerializeField]
    private Transform starImageTransform;
    [SerializeField]
    private Transform coinsImageTransform;
    [SerializeField]
    private Transform container;
    [Space]
    private SkeletonGraphic skeletonGraphic;
    [SerializeField]
    private SkeletonGraphic starSkeletonGraphic;
    [SerializeField]
    private SkeletonGraphic barrelSkeletonGraphic;
    private Tween coinAnimationTween;
    [Space]
    [SerializeField]
    private float coinAnimationScale = 1.1f;
    [SerializeField]
    private float coinAnimationDuration = 0.35f;

    public Vector2 GetModeRewardImagePosition()
    {
        return modeRewardImageTransform.position;
    }

    public Vector2 GetCoinsImagePosition()
    {
        return coinsImageTransform.position;
    }

    public void Show()
    {
        container.gameObject.SetActive(true);
        if (EndOfContentHelper.IsEOCActive())
        {
            modeRewardImageTransform = barrelImageTransform;
            skeletonGraphic = barrelSkeletonGraphic;
        }

        else
        {
            modeRewardImageTransform = starImageTransform;
            skeletonGraphic = starSkeletonGraphic;
        }
        modeRewardImageTransform.gameObject.SetActive(true);
    }

    public void Hide()
    {
        container.gameObject.SetActive(false);
    }

    public void PlayModeRewardCollectedAnimation()
    {
        // The collected effect is shown by activating the chosen skeleton object.
        skeletonGraphic.gameObject.SetActive(true);
    }

    public void PlayCoinCollectedAnimation()
    {
        // Killing the running tween restarts the pulse from the current scale on each coin
        // arrival. With defaults the icon grows to 1.1 over 0.175 s, then returns to 1 over 0.175
        // s.
        coinAnimationTween?.Kill();
        coinAnimationTween = coinsImageTransform.DOScale(coinAnimationScale, coinAnimationDuration / 2).OnComplete(() =>
        {
            coinAnimationTween = coinsImageTransform.DOScale(1, coinAnimationDuration / 2);
        });
    }
}
