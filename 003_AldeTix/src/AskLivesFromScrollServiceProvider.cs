using Entitas;
using Selrolor.UI;
using AldeTix.Facebook;
using System;
using System.Collections.Generic;

public class AskLivesFromScrollServiceProvider : IServiceListDataProvider
{
    private IGroup<SharedLibraryEntity> friends;

    /// <summary>
    /// The count covers all profiles, while GetSomeElements drops friends already asked, so the two
    /// numbers can differ.
    /// </summary>
    public void GetElementCount(Action<int> _onElementCountReceived)
    {
        friends = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);
        int count = friends.GetEntities().Length;

        _onElementCountReceived(count);
    }

    public void GetSomeElements(int count, int first, OnReceivedListCallback listResultCallback)
    {
        RemoteLivesStoredData storedData = RequestedLivesStoredData.LoadRequestedLives();

        friends = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);

        List<SharedLibraryEntity> entities = RequestedLivesStoredData.FilterOutFriendsWithRequestSent(friends.GetEntities(), storedData);

        // A null result tells the caller there are no rows, whether no profiles exist or all were
        // filtered out.
        if(entities == null || entities.Count == 0)
        {
            listResultCallback(null);
            return;
        }

        List<IGetNumber> entitiesGetNumber = new List<IGetNumber>();

        for(int i = 0; i < entities.Count; ++i)
        {
            // Indices are numbered from 0 over the filtered list; count and first are ignored, so
            // the full list is always returned.
            Selrolor.UI.Samples.ElementData elementData = new Selrolor.UI.Samples.ElementData(i, entities[i].fBProfile.Id, entities[i].fBProfile.Name, null);

            entitiesGetNumber.Add(elementData);
        }

        listResultCallback(entitiesGetNumber);
    }
}
