/*
 * Looks up a character's agent by id and shows it; a missing agent only logs an error. The step
 * completes at once. Because FastForward does nothing, a skipped run leaves the character as it
 * was.
 */
using Selrolor.AldeTix.QuestsTool.Internal;
using AldeTix.Map.Characters;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowCharacterCommand : Command
    {
        private string characterId;

        public ShowCharacterCommand(string argCharacterId)
        {
            characterId = argCharacterId;
        }

        public override void Start()
        {
            BaseAgentMove agent = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
            // GetAgent can return null here, for example for an unknown id. That case is logged
            // instead of thrown.
            if (agent != null)
                agent.Show();
            else
                Debug.LogError("Agent was not found! Agents id: " + characterId);
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
        }
    }
}
