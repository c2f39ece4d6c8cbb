/*
 * Issues a Graph API call for each entity that gains FBApiCall, using its query and HTTP method.
 * The IGraphResult is stored on the same entity as FBRequestsResult when the callback fires.
 * FB.API replies asynchronously, so validation by FBApiResultValidationSystem happens on a later
 * pass, not in this Execute.
 */
using System.Collections.Generic;
using Entitas.Unity;
using Entitas;
using UnityEngine;
using Facebook.Unity;

/// <summary>
/// FBCreateApiRequestSystem.cs 
/// Creates the request through the FB.API method
/// </summary>
namespace Selrolor.Entitas.Facebook
{
    public class FBCreateApiRequestSystem : ReactiveSystem<SharedLibraryEntity>
    {
        public FBCreateApiRequestSystem(Contexts context) : base(context.sharedLibrary)
        {

        }

        protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
        {
            return context.CreateCollector(SharedLibraryMatcher.FBApiCall.Added());
        }

        protected override bool Filter(SharedLibraryEntity entity)
        {
            return entity.hasFBApiCall;
        }

        protected override void Execute(List<SharedLibraryEntity> entities)
        {
            foreach (var entity in entities)
            {
                FB.API(entity.fBApiCall.Query, entity.fBApiCall.HttpMethod,
                    delegate (IGraphResult result)
                    {
                        // Add rather than Replace is used, so the entity must not already carry a
                        // result when the callback runs; Entitas throws on a duplicate component.
                        entity.AddFBRequestsResult(result);
                    });
            }
        }
    }
}
