/*
 * Looks up a character's agent once on Start, then waits until that agent reports reaching its
 * destination. If the lookup returns null, IsDone stays false. Skipping does nothing.
 */
using Selrolor.AldeTix.QuestsTool.Internal;
using AldeTix.Map.Characters;
using UnityEngine.AI;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class WaitForCharacterReachedDestinationCommand : Command
    {
        private string characterId;

        private BaseAgentMove character;

        public WaitForCharacterReachedDestinationCommand(string argCharacterId)
        {
            characterId = argCharacterId;
        }

        public override void Start()
        {
            // Looked up only once, so an agent registered after Start is not picked up.
            character = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
        }

        public override void Update()
        {
            //do nothing
        }

        public override bool IsDone
            => character == null ? false : character.ReachedDestination();

        public override void FastForward()
        {
        }
    }
}
