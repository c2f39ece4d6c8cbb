/*
 * Closes the pending hard-currency transaction when the store reports success, failure or an
 * uninitialized store. Each handler finds the single request entity that is neither done nor
 * complete and gives it a HardCurrencyTransactionDone status. On success the purchased coins are
 * added first. The handlers are registered in Initialize and removed in TearDown.
 */
using Entitas;
using VelvoVik.Core.Model.Config.Roots;
using AldeTix.Core.Service.State;
using System;
using VelvoVik.Core.Service.Store;
using Aldetix.Taxonomy;
using UnityEngine;

public class GrantBoughtCoinsTransactionSystem : IInitializeSystem, ITearDownSystem
{
    private readonly StateContext stateContext;

    public GrantBoughtCoinsTransactionSystem(Contexts contexts)
    {
        stateContext = contexts.state;
    }

    /// <summary>
    /// If no event service is found, nothing is registered and the store results never reach this
    /// system.
    /// </summary>
    public void Initialize()
    {
        var eventService = ServiceLocator.Get<VelvoVik.Core.Service.IEventService>();
        if (eventService == null)
            return;
        eventService.AddEventHandler<PurchaseSuccessEvent>(OnPurchaseSuccess);
        eventService.AddEventHandler<PurchaseFailureEvent>(OnPurchaseFailed);
        eventService.AddEventHandler<UninitializedStoreEvent>(OnStoreUninitialized);
    }
    public void TearDown()
    {
        // Exceptions during teardown are swallowed, so an unavailable event service cannot stop
        // shutdown.
        try
        {
            var eventService = ServiceLocator.EventService;
            if (eventService == null)
                return;
            eventService.RemoveEventHandler<PurchaseSuccessEvent>(OnPurchaseSuccess);
            eventService.RemoveEventHandler<PurchaseFailureEvent>(OnPurchaseFailed);
            eventService.RemoveEventHandler<UninitializedStoreEvent>(OnStoreUninitialized);
        }
        catch (Exception)
        {
            //IGNORE
        }
    }

    private void OnPurchaseSuccess(PurchaseSuccessEvent gameEvent)
    {
        // Coins are granted before the entity lookup, so the player is still credited when no
        // pending transaction entity exists.
        GrantCoins(gameEvent.storeItem);
        var entity = GetTransactionEntity();
        if (entity == null)
        {
            Debug.Log("TransactionEntity is Null");
            return;
        }
        entity.isBoughtHardCurrency = true;
        entity.isTransactionBegin= true;
        TransactionDone(entity, TransactionComponents.TransactionStatus.Success);
    }

    private void OnPurchaseFailed(PurchaseFailureEvent failedEvent)
    {
        var entity = GetTransactionEntity();
        if (entity == null)
        {
            Debug.Log("TransactionEntity is Null");
            return;
        }
        TransactionDone(entity, TransactionComponents.TransactionStatus.Failure);
    }

    private void OnStoreUninitialized(UninitializedStoreEvent uninitializedStoreEvent)
    {
        var entity = GetTransactionEntity();
        if (entity == null)
        {
            Debug.Log("TransactionEntity is Null");
            return;
        }
        TransactionDone(entity, TransactionComponents.TransactionStatus.Error);
    }

    private void TransactionDone(StateEntity entity, TransactionComponents.TransactionStatus status)
    {
        // Adding the Done component removes the entity from the lookup group, so a later store
        // event for the same purchase finds nothing and only logs.
        entity.AddHardCurrencyTransactionDone(status);
    }

    private StateEntity GetTransactionEntity()
    {
        // GetSingleEntity returns null when no entity matches and throws when more than one
        // matches, so only one open hard-currency request may exist at a time.
        var matcher = StateMatcher.AllOf(StateMatcher.HardCurrencyTransactionRequest).NoneOf(StateMatcher.HardCurrencyTransactionDone, StateMatcher.TransactionComplete);
        var entity = stateContext.GetGroup(matcher).GetSingleEntity();
        return entity;
    }

    private void GrantCoins(StoreConfig.BundledItem storeItem)
    {
        // Only the exact type "Coins" adds its quantity to GameData.Coins; any other bundled type
        // is just logged.
        if (storeItem.type == "Coins")
        {
            GameData.Coins += storeItem.quantity;
        }
        else
        {
            Debug.LogWarningFormat("BaseCoinsDialog: {0} is not a handled purchasing type", storeItem.type);
        }
    }
}
