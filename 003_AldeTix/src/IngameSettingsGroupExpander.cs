/*
 * Expands and collapses the settings button group. Start hides the whole group: the panel fill is
 * 0 and the buttons are invisible and ignore raycasts. Expanding fills the panel and starts the
 * music, sound and exit appear animations at staggered delays, and it enables their input at once.
 * Collapsing stops any panel tween, drains the fill, snaps the buttons to zero scale and disables
 * their input. While this component is enabled, a win from CloseLevelAfterWinSystem also collapses
 * the group.
 */
using DG.Tweening;
using Selrolor.Helpers;
using UnityEngine;
using UnityEngine.UI;

public class IngameSettingsGroupExpander : MonoBehaviour
{
    [SerializeField]
    private Image panel;

    [SerializeField]
    private IngameSettingsButtonView soundButtonView;

    [SerializeField]
    private IngameSettingsButtonView musicButtonView;

    [SerializeField]
    private IngameSettingsButtonView exitButtonView;

    /// Delay between buttons.
    [SerializeField]
    private float appearDelayFactor = 1f;

    [SerializeField]
    private float disappearDelayFactor = 2f;

    private void Start()
    {
        SetButtonsInteractability(false);
        SetButtonsInitialVisibility();
    }

    private void OnEnable()
    {
        CloseLevelAfterWinSystem.OnWin += CollapseButtons;
    }

    private void OnDisable()
    {
        CloseLevelAfterWinSystem.OnWin -= CollapseButtons;
    }

    private void SetButtonsInteractability(bool isInteractable)
    {
        SetButtonInteractability(musicButtonView, isInteractable);
        SetButtonInteractability(soundButtonView, isInteractable);
        SetButtonInteractability(exitButtonView, isInteractable);
    }

    private void SetButtonsInitialVisibility()
    {
        panel.fillAmount = 0f;
        SetButtonInitialVisibility(musicButtonView);
        SetButtonInitialVisibility(soundButtonView);
        SetButtonInitialVisibility(exitButtonView);
    }

    private void SetButtonInteractability(IngameSettingsButtonView buttonView, bool isInteractable)
    {
        buttonView.SetInteractibility(isInteractable);
    }

    private void SetButtonInitialVisibility(IngameSettingsButtonView buttonView)
    {
        buttonView.SetInvisible();
    }

    public void ExpandButtons()
    {
        // With the default factor of 1, the panel fills over 3 seconds and the buttons start at 1,
        // 2 and 3 seconds, so the exit button begins just as the fill completes.
        panel.DOFillAmount(1f, appearDelayFactor * 3);
        musicButtonView.StartAppearAnimationWithDelay(1 * appearDelayFactor);
        soundButtonView.StartAppearAnimationWithDelay(2 * appearDelayFactor);
        exitButtonView.StartAppearAnimationWithDelay(3 * appearDelayFactor);
        SetButtonsInteractability(true);
    }

    public void CollapseButtons()
    {
        // The running expand tween is stopped so it cannot keep filling the panel while the
        // collapse drains it.
        panel.DOKill();
        panel.DOFillAmount(0f, disappearDelayFactor);
        musicButtonView.StartDisappearAnimation();
        soundButtonView.StartDisappearAnimation();
        exitButtonView.StartDisappearAnimation();
        SetButtonsInteractability(false);
    }
}
