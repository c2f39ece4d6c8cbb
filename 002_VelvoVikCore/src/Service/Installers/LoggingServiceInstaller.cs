/*
 * Picks the first configuration whose validator passes and binds its targets for the logging
 * service. Each resolved logger is obtained from that service for the type that receives it.
 */
using System.Linq;
using VelvoVik.Core.Service.Logging;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Validators;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "LoggingServiceInstaller", menuName = "UC/Service/Installers/LoggingServiceInstaller")]
	public sealed class LoggingServiceInstaller : AbstractServiceInstaller<ILoggingService, LoggingService, LoggingServiceInstaller>
	{
		[SerializeField] public Configuration[] configurations;

		protected override void BindDependencies()
		{
			base.BindDependencies();
			// First throws when no configuration validates, and also when the array is empty.
			var configuration = configurations.First(c => c.validator.IsValid());
			foreach (var target in configuration.targets)
				Container.Bind<ILogTarget>().FromInstance(target).WhenInjectedInto<ILoggingService>();
			// There is no scope, so each injection builds a new logger named after
			// context.ObjectType, the type being injected into, and then injects into it.
			Container.Bind<Logging.ILogger>().FromMethod(context =>
			{
				var logger = Container.Resolve<ILoggingService>().GetLogger(context.ObjectType);
				Container.Inject(logger);
				return logger;
			});
		}

		/// <summary>
		/// One candidate setup: a validator that decides if it applies, and the log targets it
		/// enables.
		/// </summary>
		[System.Serializable]
		public sealed class Configuration
		{
			public ScriptableValidator validator;
			public ScriptableLogTarget[] targets;
		}
	}
}
