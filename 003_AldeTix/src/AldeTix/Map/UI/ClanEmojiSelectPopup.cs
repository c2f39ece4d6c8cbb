/*
 * Variant of the icon picker with no confirm step: picking an icon reports it at once and closes.
 */
namespace AldeTix.Map.UI
{
    public class ClanEmojiSelectPopup : ClanIconSelectPopup
    {
        protected override void SelectIcon(string icon)
        {
            onChosen?.Invoke(icon);
            OnCrossClicked();
        }

        protected override void OnCrossClicked()
        {
            onChosen = null;
            OnCallClosePopup();
        }
    }
}
