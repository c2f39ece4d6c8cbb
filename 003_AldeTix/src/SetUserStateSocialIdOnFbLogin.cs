/*
 * Handles the Facebook user-id fetch on the sharedLibrary context. The social id is saved to user
 * state before the listeners are notified. Listeners are called even when no id arrived, receiving
 * false and the null id.
 */
using Entitas;
using System.Collections.Generic;
using AldeTix.Core.Service.State;
using Facebook.Unity;
using UnityEngine;

/// <summary>
/// Stores an "fb"-prefixed social id with the client token when an id arrived, then tells every
/// listener whether an id arrived.
/// </summary>
public class SetUserStateSocialIdOnFbLogin : ReactiveSystem<SharedLibraryEntity> {
    IGroup<SharedLibraryEntity> fetchedUserIdListeners;

    public SetUserStateSocialIdOnFbLogin(Contexts contexts) : base(contexts.sharedLibrary) {
        fetchedUserIdListeners = contexts.sharedLibrary.GetGroup(SharedLibraryMatcher.FBFetchedUserIdListener);
    }

    protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context) {
        return context.CreateCollector(SharedLibraryMatcher.FBFetchUserId);
    }

    protected override bool Filter(SharedLibraryEntity entity) {
        return entity.hasFBFetchUserId;
    }

    protected override void Execute(List<SharedLibraryEntity> entities) {
        foreach (var entity in entities) {
            // A null UserId concatenates to just "fb", so the logged value is "fb" in that case.
            // The save below is skipped then.
            string socialId = "fb" + entity.fBFetchUserId.UserId;
            string token = FB.ClientToken;
            Debug.LogFormat("Settings social id and token: {0}", socialId);
            if (entity.fBFetchUserId.UserId != null) {
                ServiceLocator.UserState.SetSocialIdAndToken(socialId, token);
            }

            // Listeners are notified once per fetch entity in the batch.
            foreach (var listenerEntity in fetchedUserIdListeners) {
                listenerEntity.fBFetchedUserIdListener.Listener.OnFetchedUserId(
                    entity.fBFetchUserId.UserId != null,
                    entity.fBFetchUserId.UserId
                );
            }
        }
    }
}
