using System.Collections.Generic;
using Entitas;

/// <summary>
/// Makes sure the unique dialog queue exists when the level starts, so dialogs requested during
/// play are kept there until the map can show them.
/// </summary>
public sealed class DialogRequestSystem : IInitializeSystem
{
    private readonly StateContext stateContext;

    public DialogRequestSystem(Contexts contexts)
    {
        stateContext = contexts.state;
    }

    public void Initialize()
    {
        if (!stateContext.hasDialogQueue)
        {
            stateContext.SetDialogQueue(new List<DialogData>());
        }
    }
}
