/*
 * Sends a character agent walking toward an action slot's position, optionally with the slot's
 * rotation. Start finds the agent through ModelRegistry's CharacterActionModel and makes it
 * visible. It stops its random walking, then sets the destination. The command reports done right
 * away, so it does not wait for the agent to arrive.
 */
using AldeTix.Map.Characters;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CharacterGoToActionSlotCommand : Command
    {
        private readonly string characterId;
        private readonly Vector3 position;
        private readonly Vector3 rotation;
        private readonly bool useRotation;

        public CharacterGoToActionSlotCommand(string argCharacterId, Vector3 argPosition, Vector3 argRotation, bool argUseRotation) : base()
        {
            characterId = argCharacterId;
            position = argPosition;
            rotation = argRotation;
            useRotation = argUseRotation;
        }

        public override void Start()
        {
            // If no agent has this id and GetAgent returns null, the Show call below throws a
            // NullReferenceException.
            var agent = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
            agent.Show();

            var worldPosition = new Vector3(position.x, position.y, position.z);
            // Random walking is stopped before the destination is set, so the new target is given
            // to an agent that is no longer wandering.
            agent.StopRandomWalking();
            // With useRotation the full rotation vector goes along with the target. Without it,
            // only the position is sent and the final facing is left to the agent.
            if (useRotation)
            {
                agent.SetDestinationToAndRotation(worldPosition, rotation);
            }
            else
            {
                agent.SetDestinationTo(worldPosition);
            }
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
}
