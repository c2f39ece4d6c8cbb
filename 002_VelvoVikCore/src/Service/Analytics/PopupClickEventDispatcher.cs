/*
 * A Unity component that dispatches a PopupClickEvent naming the popup on the same GameObject and
 * the clicked identifier. Start caches the popup, and Dispatch drops clicks until that has
 * happened. Subclasses override DispatchEvent to send a different event type with the same fields.
 */
namespace VelvoVik.Core.Service.Analytics
{
    using Popup.Popups;
    using Popup.Events;
    using UnityEngine;
    using UnityEngine.UI;
    using Zenject;
    using Component;

    /// <summary>
    /// Event dispatcher for any popup click.
    /// </summary>
    [RequireComponent(typeof(IPopup))]
    public class PopupClickEventDispatcher : UnityCoreBehaviour
    {
        protected IPopup popup;

        [Inject]
        protected IEventService eventService;

        public void Dispatch(Selectable selectable)
        {
            // Uses the selectable's GameObject name as the identifier, so renaming a button
            // changes the reported value.
            Dispatch(selectable.gameObject.name);
        }

        public void Dispatch(string identifier)
        {
            // A null popup, either before Start runs or when none was found, makes the click a
            // no-op.
            if (popup != null)
            {
                DispatchEvent(identifier);
            }
        }

        protected virtual void DispatchEvent(string identifier)
        {
            eventService.Dispatch<PopupClickEvent>((e) =>
            {
                e.Popup = popup;
                e.Identifier = identifier;
            });
        }

        private void Start()
        {
            popup = GetComponent<IPopup>();
        }
    }
}
