/*
 * Visibility states of the out-of-game HUD, including partial variants.
 */
namespace AldeTix.Map.UI {
    public enum OutgameHudState {
        Visible,
        Hidden,
        PickUiVisible,
        HiddenWithProgressCurrencyVisible,
        TopVisibleWitoutSettings
    }
}
