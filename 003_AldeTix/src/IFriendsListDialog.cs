/*
 * Friends list dialog contract: add or remove an id, plus select-all and deselect-all events.
 */
using Selrolor.Helpers;

public interface IFriendsListDialog {

    void AddOrRemoveFriendFromList (bool add, string id);

    event GenericAction OnSelectAllAction;

    event GenericAction OnDeselectAllAction;
}
