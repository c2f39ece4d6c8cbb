/*
 * After a successful login, asks the Graph API for the signed-in user's name and id and stores
 * both on a new shared-library entity. Execute only fires the request; the GetFacebookData
 * callback runs later and does the storing.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;
using UnityEngine;

public class FBFetchUserNameAndIdSystem : ReactiveSystem<SharedLibraryEntity>
{
	private readonly SharedLibraryContext sharedLibraryContext;

	public FBFetchUserNameAndIdSystem(Contexts contexts) : base(contexts.sharedLibrary)
	{
		sharedLibraryContext = contexts.sharedLibrary;
	}

	protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
	{
		// With no group event given, the collector reacts when FBLoginFinished is added, which
		// LoggingInFinished in FBLoginSystem does after every login attempt, whether or not it
		// worked.
		return context.CreateCollector(SharedLibraryMatcher.FBLoginFinished);
	}

	protected override bool Filter(SharedLibraryEntity entity)
	{
		return true;
	}

	protected override void Execute(List<SharedLibraryEntity> entities)
	{
		foreach (SharedLibraryEntity e in entities)
		{
            // Failed logins are skipped here, so no Graph request is made for them.
            if (e.fBLoginFinished.Success)
            {
                FB.API(query: "me?fields=name,id", method: HttpMethod.GET, callback: GetFacebookData);
            }
		}
	}

	private void GetFacebookData(IGraphResult result)
	{
        // Both keys are read with the indexer, so a response lacking name or id throws here before
        // any entity is created.
        string fbUserName = result.ResultDictionary["name"].ToString();
        string fbUserId = result.ResultDictionary["id"].ToString();

        UnityEngine.Debug.Log("fbUserName: " + fbUserName);
        UnityEngine.Debug.Log("fbUserId: " + fbUserId);

        // Name and id are kept together on one new entity.
        SharedLibraryEntity fbFetchUserNameAndIsEntity = sharedLibraryContext.CreateEntity();
        fbFetchUserNameAndIsEntity.AddFBFetchUserName(fbUserName);
        fbFetchUserNameAndIsEntity.AddFBFetchUserId(fbUserId);
    }
}
