using System.Collections.Generic;
using Entitas;

/// <summary>
/// Moves each requested dialog into the unique dialog queue, ordered by priority so that the last
/// entry, the one DialogQueueProcessSystem opens next, has the highest priority; equal priorities
/// keep their request order. The request entity is flagged destroyed once queued.
/// </summary>
public sealed class DialogRequestProcessSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;

    public DialogRequestProcessSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.DialogRequest.Added());
    }

    protected override bool Filter(StateEntity entity)
    {
        return entity.hasDialogRequest && !entity.isDestroyed;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        var orderList = stateContext.hasDialogQueue
            ? stateContext.dialogQueue.orderList
            : new List<DialogData>();

        foreach (var entity in entities)
        {
            var dialogData = entity.dialogRequest.dialogData;
            // In the level this system is added twice (StateSystems and GameStateSystems).
            if (dialogData != null && !orderList.Contains(dialogData))
            {
                int index = 0;
                while (index < orderList.Count && orderList[index].priority < dialogData.priority)
                {
                    index++;
                }
                orderList.Insert(index, dialogData);
            }

            entity.isDestroyed = true;
        }

        stateContext.ReplaceDialogQueue(orderList);
    }
}
