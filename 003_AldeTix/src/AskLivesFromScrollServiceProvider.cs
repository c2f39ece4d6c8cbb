/*
 * Supplies the ask-lives friend list to a scroller. Both calls read the stored request record,
 * take the entities in the FBProfile group and drop friends already asked, then report either a
 * count or a list of row data.
 */
using Entitas;
using Selrolor.UI;
using AldeTix.Facebook;
using System;
using System.Collections.Generic;

public class AskLivesFromScrollServiceProvider : IServiceListDataProvider
{
    private IGroup<SharedLibraryEntity> friends;

    /// <summary>
    /// The count leaves out friends already asked, matching the rows GetSomeElements returns.
    /// </summary>
    public void GetElementCount(Action<int> _onElementCountReceived)
    {
        // Stored data is reloaded on each call, so a request saved between the count and the fetch
        // changes the result.
        RemoteLivesStoredData storedData = RequestedLivesStoredData.LoadRequestedLives();
        friends = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);
        List<SharedLibraryEntity> entities = RequestedLivesStoredData.FilterOutFriendsWithRequestSent(friends.GetEntities(), storedData);
        int count = entities == null ? 0 : entities.Count;

        _onElementCountReceived(count);
    }

    public void GetSomeElements(int count, int first, OnReceivedListCallback listResultCallback)
    {
        RemoteLivesStoredData storedData = RequestedLivesStoredData.LoadRequestedLives();

        friends = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);

        List<SharedLibraryEntity> entities = RequestedLivesStoredData.FilterOutFriendsWithRequestSent(friends.GetEntities(), storedData);

        // With no friends left, the callback receives null rather than an empty list.
        if(entities == null || entities.Count == 0)
        {
            listResultCallback(null);
            return;
        }

        List<IGetNumber> entitiesGetNumber = new List<IGetNumber>();

        for(int i = 0; i < entities.Count; ++i)
        {
            // Rows are numbered by their position in the filtered list, and the avatar is left
            // null here.
            Selrolor.UI.Samples.ElementData elementData = new Selrolor.UI.Samples.ElementData(i, entities[i].fBProfile.Id, entities[i].fBProfile.Name, null);

            entitiesGetNumber.Add(elementData);
        }

        listResultCallback(entitiesGetNumber);
    }
}
