/*
 * Maps command ids to the factories that build Command objects from CommandDescription records,
 * with one fallback factory for ids that have no factory of their own. Init must run before
 * Register or CreateCommand because it creates the dictionary, which the parameterless constructor
 * leaves null. Registration is last-wins for both keyed and fallback factories.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Selrolor.AldeTix.QuestsTool.Internal
{
    public class FactoriesRegistry : IFactoriesRegistry
    {
        private Dictionary<string, ICommandFactory> factories;
        private ICommandFactory fallbackFactory;
		
		public FactoriesRegistry()
        {

        }
		
		public FactoriesRegistry Init()
        {
            factories = new Dictionary<string, ICommandFactory>();
			return this;
        }

		public void Register(ICommandFactory factory)
        {
            if (factories.ContainsKey(factory.CommandId))
            {
                UnityEngine.Debug.LogWarning("Overwriting of a command factory: " + factory.CommandId);
            }
            factories[factory.CommandId] = factory;
        }

		public void RegisterFallback(ICommandFactory factory)
        {
            if (fallbackFactory != null)
            {
                UnityEngine.Debug.LogWarning("Overwriting of a fallback factory!");
            }
            fallbackFactory = factory;
        }

        public Command CreateCommand(CommandDescription commandDescription)
        {
            ICommandFactory factoryToUse;

            // An unknown id logs an error and is handed to the fallback factory, so with a
            // fallback registered every description still yields a command.
            if (factories.ContainsKey(commandDescription.Id))
            {
                factoryToUse = factories[commandDescription.Id];
            }
            else
            {
                factoryToUse = fallbackFactory;
                Debug.LogErrorFormat("Factory not found, command id: '{0}'", commandDescription.Id);
            }

            return factoryToUse.Create(commandDescription);
        }
	}
}
