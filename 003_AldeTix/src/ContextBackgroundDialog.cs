/*
 * Shows a conversation background on the right side. The sprite is loaded by name from Resources
 * under ConversationBackgrounds/, set to its native size and revealed with the animator's Show
 * trigger. HideBackground fires the Hide trigger, then after two seconds deactivates the animator,
 * releases the sprite and deactivates the dialog.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ContextBackgroundDialog : BaseDialog
{

    private const string CONVERSATIONAL_BACKGROUNDS_PATH = "ConversationBackgrounds/";
    private const string SHOW_ANIMATION_KEY = "Show";
    private const string HIDE_ANIMATION_KEY = "Hide";
    
    [SerializeField] private Animator rightSideAnimator;
    [SerializeField] private Image rightImage;

    private Tween disableTween;
    
    protected override void OnEnable() {}

    public void ShowBackground(bool right, string backgroundName)
    {
        gameObject.SetActive(true);
        
        // A pending hide from HideBackground is cancelled so it cannot deactivate a background
        // that is being shown again.
        if (disableTween != null)
        {
            disableTween.Kill();
        }
        
        var sprite = Resources.Load<Sprite>(CONVERSATIONAL_BACKGROUNDS_PATH + backgroundName);
        // A missing sprite is logged and nothing else changes, although the dialog has already
        // been activated.
        if (sprite == null)
        {
            Debug.LogError("Asset is not there! Path to asset: " + CONVERSATIONAL_BACKGROUNDS_PATH + backgroundName);
            return;
        }

        if (right)
        {
            rightImage.sprite = sprite;
            rightImage.SetNativeSize();
            rightSideAnimator.gameObject.SetActive(true);
            rightSideAnimator.SetTrigger(SHOW_ANIMATION_KEY);
        }

    }

    public void HideBackground(bool right)
    {
        if (right)
        {
            rightSideAnimator.SetTrigger(HIDE_ANIMATION_KEY);
            
            if (disableTween != null)
            {
                disableTween.Kill();
            }
            // The delay uses unscaled time, so it ends even while the time scale is zero. The
            // sprite is cleared from the image before Resources.UnloadAsset releases it.
            disableTween = DOVirtual.DelayedCall(2f, () =>
            {
                rightSideAnimator.gameObject.SetActive(false);
                var sprite = rightImage.sprite;
                rightImage.sprite = null;
                Resources.UnloadAsset(sprite);
                gameObject.SetActive(false);
            }, true);
        }
    }
}
