/*
 * A singleton that forwards HUD visibility requests to the UI manager's outgame animator. It
 * returns quietly when no animator exists. Only the Visible state also fires OnHudShowing.
 */
using System;


using Selrolor.Helpers;

using AldeTix.Map.UI;

public class SequenceManager : Singleton<SequenceManager> {
    /// <summary>
    /// Fired after the HUD is set visible, through the helper's Fire.
    /// </summary>
    public GenericAction OnHudShowing;

    private void Awake() {
        Reload();
    }

    public void SetHudAsVisible() {
        AnimateHUDVisibility(OutgameHudState.Visible);
    }

    public void SetHudAsHidden() {
        AnimateHUDVisibility(OutgameHudState.Hidden);
    }

    /// <summary>
    /// instant is used only by the Hidden state. The other states ignore it.
    /// </summary>
    public void AnimateHUDVisibility(OutgameHudState state, bool instant = false) {
        if (UIManager.Instance.OutgameUiAnimator == null) {
            return;
        }

        switch (state) {
            case OutgameHudState.Visible:
                UIManager.Instance.OutgameUiAnimator.SetHudVisible();
                GenericEventHandlerHelper.Fire(OnHudShowing);
                break;
            case OutgameHudState.Hidden:
                UIManager.Instance.OutgameUiAnimator.SetHudHidden(instant);
                break;
            case OutgameHudState.PickUiVisible:
                UIManager.Instance.OutgameUiAnimator.SetPickUiVisible();
                break;
            case OutgameHudState.HiddenWithProgressCurrencyVisible:
                UIManager.Instance.OutgameUiAnimator.SetHudHiddenWithProgressCurrencyVisible();
                break;
            case OutgameHudState.TopVisibleWitoutSettings:
                UIManager.Instance.OutgameUiAnimator.SetOnlyTopHudVisibleWithoutSettings();
                break;
            // Unlisted states throw instead of leaving the HUD unchanged.
            default:
                throw new ArgumentOutOfRangeException("state", state, null);
        }
    }
}
