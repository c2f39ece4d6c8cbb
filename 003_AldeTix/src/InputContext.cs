/// <summary>
/// An Entitas context for InputEntity with 6 component slots, creation indices starting at 0, and a
/// SafeAERC per entity. It also exposes the InputFixed flag as a single context-wide entity.
/// </summary>
public sealed class InputContext : Entitas.Context<InputEntity> {
    public InputContext()
        : base(
            6,
            0,
            new Entitas.ContextInfo(
                "Input",
                InputComponentsLookup.componentNames,
                InputComponentsLookup.componentTypes
            ),
            entity => new Entitas.SafeAERC(entity)
        ) {
    }

    public InputEntity inputFixedEntity { get { return GetGroup(InputMatcher.InputFixed).GetSingleEntity(); } }

    public bool isInputFixed {
        get { return inputFixedEntity != null; }
        set {
            var entity = inputFixedEntity;
            // Acts only when the requested state differs, so setting true twice never creates a
            // second entity.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isInputFixed = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
