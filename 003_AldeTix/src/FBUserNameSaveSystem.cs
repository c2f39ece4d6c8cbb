/*
 * Copies the user name from each shared-library entity collected for FBFetchUserName into
 * GameData. If several arrive in one batch, the last one processed is kept.
 */
using System.Collections.Generic;
using Entitas;

public class FBUserNameSaveSystem : ReactiveSystem<SharedLibraryEntity>
{
    public FBUserNameSaveSystem(Contexts contexts) : base(contexts.sharedLibrary)
    {
    }

    protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
    {
        // With no event given, an Entitas collector triggers when the component is added.
        return context.CreateCollector(SharedLibraryMatcher.FBFetchUserName);
    }

    protected override bool Filter(SharedLibraryEntity entity)
    {
        return true;
    }

    protected override void Execute(List<SharedLibraryEntity> entities)
    {
        foreach (var entity in entities)
        {
            GameData.FacebookUserName = entity.fBFetchUserName.UserName;
        }
    }
}
