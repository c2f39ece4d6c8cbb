/*
 * Indexes the agents under this object by agent key and registers itself with CharacterActionModel
 * so other code can reach it. Setup runs once, from Start or from the first GetAgent call,
 * whichever comes first.
 */
using System.Collections.Generic;
using System.Linq;
using AldeTix.Scripts.CharacterAction;
using UnityEngine;

namespace AldeTix.Map.Characters
{
    public class CharacterModelsMediator : MonoBehaviour
    {
        private bool initialized;

        private Dictionary<string, BaseAgentMove> agentsDictionary;
        public Dictionary<string, BaseAgentMove> AgentsDictionary => agentsDictionary;

        private void Start()
        {
            Initialize();
        }

        private void Initialize()
        {
            if (initialized)
            {
                return;
            }

            ModelRegistry.Get<CharacterActionModel>().SetModelsMediator(this);
            // Inactive children are included, and a duplicate or null key makes Add throw.
            var agents = GetComponentsInChildren<BaseAgentMove>(true);
            agentsDictionary = new Dictionary<string, BaseAgentMove>();
            foreach (var agent in agents)
            {
                agentsDictionary.Add(agent.GetAgentsKey(), agent);
            }

            initialized = true;
        }

        public BaseAgentMove GetAgent(string agentsKey)
        {
            Initialize();
            // An unknown key returns null instead of throwing.
            return agentsDictionary.ContainsKey(agentsKey) ? agentsDictionary[agentsKey] : null;
        }

        public List<IAnimableCharacter> GetAnimableCharactersInChildren()
        {
            // Inactive children are included here as well.
            var characterModelsMediators = GetComponentsInChildren<IAnimableCharacter>(true).ToList();
            return characterModelsMediators;
        }
    }
}
