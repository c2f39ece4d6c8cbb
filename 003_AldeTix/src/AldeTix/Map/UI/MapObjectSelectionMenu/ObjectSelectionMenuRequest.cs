/*
 * Carries one selection-menu request: the option ids, which one starts selected, whether cancel
 * shows, and the callbacks. It is raised through the static Event.
 */
using System;

namespace AldeTix.Map.UI.MapObjectSelectionMenu
{
    public class ObjectSelectionMenuRequest
    {
        public static Action<ObjectSelectionMenuRequest> Event;

        public string[] IdsOfObjectsToShow;
        public string IdOfPreviouslyVisibleObject;
        public bool ShowCancel;
        public Action OnCancel;
        public Action OnConfirm;
        public Action OnShown;
        public Action<int> OnOptionSelected;
    }
}
