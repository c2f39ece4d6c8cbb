/*
 * Click event subtype with no members beyond PopupClickEvent's Identifier.
 */
namespace VelvoVik.Core.Service.Popup.Events {
    public class StoreClickEvent : PopupClickEvent {
    }
}
