/*
 * Registers the clan-related services at startup: each is instantiated through the Zenject project
 * container, which supplies its injected constructor arguments, and is then bound in the service
 * registry.
 */
using Zenject;
using AldeTix.Core.Service.Config;

namespace AldeTix.Services
{
	public class ClansConfigEntry : GameConfigEntry
	{
		public override void SetupServicesBindings()
		{
			// Bind all the services.
			SelfBind<ClansSearchService>();
			SelfBind<ClansAdminService>();
			SelfBind<ClansChatService>();
			SelfBind<TaskCollector>();
			SelfBind<ClansInboxService>();
			SelfBind<ClansTasksService>();
			SelfBind<SimpleSoftPurchaseService>();
			SelfBind<LootTableService>();
		}

		private static void SelfBind<T>() where T : BaseService
		{
			var service = ProjectContext.Instance.Container.Instantiate<T>();
			ServiceRegistry.Bind(service);
		}
	}
}
