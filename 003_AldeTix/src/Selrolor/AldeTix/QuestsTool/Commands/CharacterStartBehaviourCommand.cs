/*
 * Sets a character agent's default behaviour from a behaviour name given as text. The command
 * fetches and shows the agent, then asks a static helper to turn the name into an
 * AgentDefaultBehaviourType value. The helper builds name-to-value and value-to-name dictionaries
 * from the enum on first use and reuses them afterwards. Unknown names are logged and fall back to
 * Idle. The command is done right after Start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AldeTix.Map.Characters;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CharacterStartBehaviourCommand : Command
    {
        private string characterId;
        private string behaviourId;
        public CharacterStartBehaviourCommand(string argCharacterId, string argBehaviourId) : base()
        {
            characterId   = argCharacterId;
            behaviourId   = argBehaviourId;
        }

        public override void Start()
        {
            // A null agent from GetAgent makes the Show call throw a NullReferenceException.
            var agent = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
            agent.Show();

            agent.SetDefaultBehaviour(CharacterStartBehaviourHelper.StringToId(behaviourId));
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get
            {
                return true;
            }
        }

        public override void FastForward() { }
    }

    public static class CharacterStartBehaviourHelper
    {
        /// <summary>
        /// Both maps are built together on first use by EnsureMapping and never rebuilt afterwards.
        /// </summary>
        private static Dictionary<AgentDefaultBehaviourType, string> idToStringMapping;
        private static Dictionary<string, AgentDefaultBehaviourType> stringToIdMapping;

        /// <summary>
        /// Matching is exact and case-sensitive on the enum's own names. A null idString makes
        /// ContainsKey throw ArgumentNullException.
        /// </summary>
        public static AgentDefaultBehaviourType StringToId(string idString)
        {
            EnsureMapping();

            if (stringToIdMapping.ContainsKey(idString))
            {
                return stringToIdMapping[idString];
            }
            else {
                Debug.LogError(string.Format("Failed to convert string to {0}: '{1}'", nameof(AgentDefaultBehaviourType), idString));
                // Idle is the fallback for any name not found, so a typo runs silently as Idle
                // apart from this log line.
                return AgentDefaultBehaviourType.Idle;
            }
        }

        private static void EnsureMapping()
        {
            // Either map being null triggers a rebuild of both, keeping the two in step.
            if (idToStringMapping == null || stringToIdMapping == null)
            {
                idToStringMapping = new Dictionary<AgentDefaultBehaviourType, string>();
                stringToIdMapping = new Dictionary<string, AgentDefaultBehaviourType>();

                // Indexer assignment rather than Add, so enum members that share a value overwrite
                // each other instead of throwing.
                foreach (var id in Enum.GetValues(typeof(AgentDefaultBehaviourType)).Cast<AgentDefaultBehaviourType>())
                {
                    idToStringMapping[id] = id.ToString();
                    stringToIdMapping[id.ToString()] = id;
                }
            }
        }
    }
}
