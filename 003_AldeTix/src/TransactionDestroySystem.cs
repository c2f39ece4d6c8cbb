/*
 * On tear-down, destroys every state entity that holds the transaction complete component.
 */
using Entitas;

public class TransactionDestroySystem : ITearDownSystem
{
    private readonly StateContext stateContext;

    public TransactionDestroySystem(Contexts contexts)
    {
        stateContext = contexts.state;
    }

    public void TearDown()
    {
        // GetEntities returns an array, so destroying entities during the loop does not change
        // what is being iterated.
        var transactionCompleteEntities = stateContext.GetEntities(StateMatcher.TransactionComplete);
        foreach (var transactionEntity in transactionCompleteEntities)
        {
            transactionEntity.Destroy();
        }
    }
}
