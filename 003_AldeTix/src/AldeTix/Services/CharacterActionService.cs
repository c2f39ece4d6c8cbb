/*
 * Fades every active agent out or back in, using the mediator's agent dictionary; agents that are
 * inactive in the hierarchy are skipped.
 */
using System.Collections.Generic;
using AldeTix.Map.Characters;
using UnityEngine;

namespace AldeTix.Services
{
    public class CharacterActionService : BaseService
    {
        public void SetActiveCharactersTransparent()
        {
            // The mediator comes from the model, which searches the scene for one if none is
            // registered.
            Dictionary<string, BaseAgentMove> agents = ModelRegistry.Get<CharacterActionModel>().CharacterModelsMediator.AgentsDictionary;
            foreach (var agent in agents)
            {
                // Agents that are already hidden ignore the call, because DoNotVisible returns
                // early.
                if (agents[agent.Key].gameObject.activeInHierarchy)
                {
                    agents[agent.Key].DoNotVisible();
                }
            }
        }

        public void SetActiveCharactersNotTransparent()
        {           
            Dictionary<string, BaseAgentMove> agents = ModelRegistry.Get<CharacterActionModel>().CharacterModelsMediator.AgentsDictionary;
            foreach (var agent in agents)
            {
                if (agents[agent.Key].gameObject.activeInHierarchy)
                {
                    agents[agent.Key].DoVisible();
                }
            }
        }
    }
}
