/*
 * A store popup variant of the click dispatcher. It keeps the base class's popup lookup and null
 * guard but sends a StoreClickEvent, which StoreClickDataSource reads for the product_sku key.
 */
namespace VelvoVik.Core.Service.Analytics
{
    using Popup.Popups;
    using Popup.Events;
    using UnityEngine;

    /// <summary>
    /// Event dispatcher for a store click.
    /// </summary>
    [RequireComponent(typeof(StorePopup))]
    public class StoreClickEventDispatcher : PopupClickEventDispatcher
    {
        protected override void DispatchEvent(string identifier)
        {
            eventService.Dispatch<StoreClickEvent>((e) =>
            {
                e.Popup = popup;
                e.Identifier = identifier;
            });
        }
    }
}
