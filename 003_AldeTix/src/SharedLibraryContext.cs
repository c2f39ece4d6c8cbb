/// <summary>
/// An Entitas context for SharedLibraryEntity with 33 component slots, creation indices starting at
/// 0, and a SafeAERC per entity. It exposes the Facebook flag as a single context-wide entity.
/// </summary>
public sealed class SharedLibraryContext : Entitas.Context<SharedLibraryEntity> {
    public SharedLibraryContext() : base(
        33, 0, new Entitas.ContextInfo(
            "SharedLibrary",
            SharedLibraryComponentsLookup.componentNames,
            SharedLibraryComponentsLookup.componentTypes
        ), entity => { return new Entitas.SafeAERC(entity); }
    ) { }

    public SharedLibraryEntity facebookEntity { get { return GetGroup(SharedLibraryMatcher.Facebook).GetSingleEntity(); } }

    public bool isFacebook {
        get { return facebookEntity != null; }
        set {
            var entity = facebookEntity;
            // Nothing happens when the flag already matches, so setting false with no entity never
            // reaches Destroy.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isFacebook = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
