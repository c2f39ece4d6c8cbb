/*
 * Applies a clan-store purchase paid in soft currency. Filter accepts granted transactions that
 * carry a soft price and a SoftCurrencyTransactionRequest whose skuId matches an item in
 * ClansConfig's clan store. Execute looks the item up again and deducts its cost when the cost
 * type is clan currency. It then turns the item and its bundled items into RewardData for a new
 * RewardProvider and clears the request flag. Unlike the lives, powerup and chapter grant systems,
 * it requires TransactionGranted to be set already.
 */
using Entitas;
using AldeTix.Core.Service.Config;
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using AldeTix.Scripts.UI.Rewards;
using VelvoVik.Core.Model.Config.Roots;
using AldeTix.Scripts.EndOfContent.Rewards;
using AldeTix.Taxonomy;
using Zenject;
using VelvoVik.Core.Service;

public class GrantSoftCurrencyPurchasedTransactionSystem : ReactiveSystem<StateEntity>
{
	private readonly StateContext stateContext;

    [Inject] private IEventService eventService;
    private ClansConfig.SoftCurrencyItem currencyItem;

    public GrantSoftCurrencyPurchasedTransactionSystem(Contexts contexts) : base(contexts.state)
	{
		stateContext = contexts.state;
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.TransactionValidated);
	}

	protected override bool Filter(StateEntity entity)
	{
		if (!entity.isTransaction || !entity.isTransactionGranted || !entity.hasSoftCurrencyPrice ||
            !entity.hasSoftCurrencyTransactionRequest)
			return false;

		ClansConfig.SoftCurrencyItem[] items = AldeTix.Core.Service.State.ServiceLocator.Config.Get<ClansConfig>().clanStore.items;
		string currentID = entity.softCurrencyTransactionRequest.skuId;
		// The matched store item is kept in a field; Execute looks it up again for each entity.
		currencyItem = items.FirstOrDefault(item => item.sku == currentID);

        // Entities whose skuId matches no store item are dropped here and never reach Execute.
        return currencyItem != null;
    }

	protected override void Execute(List<StateEntity> entities)
	{
		foreach (var entity in entities)
		{
			currencyItem = AldeTix.Core.Service.State.ServiceLocator.Config.Get<ClansConfig>().clanStore.items.FirstOrDefault(item => item.sku == entity.softCurrencyTransactionRequest.skuId);
            switch (currencyItem.costType)
            {
                // costType is compared with the enum member's name, so only clan-currency items
                // are deducted here; any other cost type falls to default and deducts nothing in
                // this system.
                case nameof(GameData.CurrencyTypes.CLAN_CURRENCY):
                    GameData.ClanCurrency -= currencyItem.currencyCost;
                    // The first clan-store purchase also dispatches a tutorial step event and
                    // marks that step as seen, so the event fires once per user state.
                    if (!AldeTix.Core.Service.State.ServiceLocator.UserState.GetTutorialSeen(TUTORIAL_STEPS.CLUB_FIRST_STORE_PURCHASE.ToString()))
                    {
                        AldeTix.Core.Service.State.ServiceLocator.EventService.Dispatch<VelvoVik.Core.Service.Analytics.Events.GameTutorialStepEvent>(tutorialEvent =>
                        {
                            tutorialEvent.stepNumber = 1005;
                        });
                        AldeTix.Core.Service.State.ServiceLocator.UserState.SetTutorialSeen(TUTORIAL_STEPS.CLUB_FIRST_STORE_PURCHASE.ToString());
                    }
                    break;
                default:
                    break;
            }


			List<RewardData> rewards = new List<RewardData>();

			RewardType rewardData;
			// The item's type string must parse to a RewardType; otherwise it is logged and only
			// the bundled items are granted.
			if (!System.Enum.TryParse(currencyItem.type, out rewardData))
			{
				Debug.Log("something is jacked with your item: " + currencyItem.type);
			}
			else
				rewards.Add(new RewardData(rewardData, currencyItem.quantity));

			var bundled = currencyItem.bundledItems;
			// With a null bundledItems list the null-conditional yields null, which compares
			// false, so the bundle loop is skipped.
			if (bundled?.Count > 0)
			{
				//for bundled items
				foreach (var bundle in currencyItem.bundledItems)
				{
					if (!System.Enum.TryParse(bundle.type, out rewardData))
					{
						Debug.Log("something is jacked with your item: " + bundle.type);
					}
					else
						rewards.Add(new RewardData(rewardData, bundle.quantity));
				}

			}

			RewardProvider rewardProvider = new RewardProvider();
			rewardProvider.ApplyRewardToUser(rewards);
            entity.isTransactionRequest = false;
        }
    }

    void CreateTransaction(StateEntity entity)
    {
		entity.isTransaction = true;
        entity.AddHardCurrencyPrice(string.Empty);
    }
}
