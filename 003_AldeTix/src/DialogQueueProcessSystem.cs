/*
 * Dialogs open one at a time from the state context's DialogQueue, whose last element is the
 * current dialog. The queue is rechecked when a UIManager appears, a dialog request arrives or a
 * dialog closes. On close, the last element is popped first, and nothing opens while any dialog is
 * still open.
 */
using System.Runtime.CompilerServices;
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public class DialogQueueProcessSystem: ReactiveSystem<StateEntity> {
    private readonly StateContext stateContext;

    public DialogQueueProcessSystem(Contexts contexts) : base(contexts.state) {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) {

        // A collector with several matchers fires when any one of these components is added.
        return context.CreateCollector(StateMatcher.UIManager, StateMatcher.DialogClosed, StateMatcher.DialogRequest);

    }

    protected override bool Filter(StateEntity entity) {
        return true;
    }

    protected override void Execute(List<StateEntity> entities) {

        foreach (var entity in entities) {
            if (entity.hasUIManager) {
                ProcessQueue();
            }

            if (entity.isDialogClosed) {
                UpdateQueue();
                ProcessQueue();
                // The close-event entity is consumed here so the same close is not popped twice.
                entity.isDestroyed = true;
            }

            if (entity.hasDialogRequest) {
                ProcessQueue();
            }
        }

    }

    private void UpdateQueue() {
        if (stateContext.hasDialogQueue) {
            var dialogQueueComponent = stateContext.dialogQueue;
            if (dialogQueueComponent.orderList.Count > 0) {
                dialogQueueComponent.orderList.RemoveAt(dialogQueueComponent.orderList.Count - 1);
                // Replacing with the same list re-raises the component's replaced event for
                // observers of DialogQueue.
                stateContext.ReplaceDialogQueue(dialogQueueComponent.orderList);
            }
        }
    }

    private void ProcessQueue() {
        var orderList = stateContext.dialogQueueEntity?.dialogQueue?.orderList;
        if (orderList != null && orderList.Count > 0 && !Singleton<UIManager>.Instance.IsAnyDialogOpen()) {
            // Reads from the end. For example, with [A, B], B opens first; when B closes it is
            // removed and A opens.
            DialogData dialogData = orderList[orderList.Count - 1];
            Singleton<UIManager>.Instance.OpenDialog(dialogData.dialogType, true);
        }
    }
}
