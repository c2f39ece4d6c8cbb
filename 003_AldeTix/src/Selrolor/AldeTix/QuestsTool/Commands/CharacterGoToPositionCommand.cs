/*
 * Sends a character agent walking toward a world position that the factory resolved from a named
 * position or a literal vector. The agent is fetched by id, shown, and its random walking is
 * stopped before the destination is set. IsDone is true at once, so arrival is not awaited.
 */
using AldeTix.Map.Characters;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CharacterGoToPositionCommand : Command
    {
        private readonly string characterId;
        /// <summary>
        /// Null when the factory parsed a literal vector instead of a named position.
        /// </summary>
        private readonly string positionId;
        private readonly Vector3 position;

        public CharacterGoToPositionCommand(string argCharacterId, string argPositionId, Vector3 argPosition) : base()
        {
            characterId = argCharacterId;
            positionId  = argPositionId;
            position    = argPosition;
        }

        public override void Start()
        {
            // Show throws a NullReferenceException if GetAgent returns null for this id.
            var agent = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
            agent.Show();

            var worldPosition = new Vector3(position.x, position.y, position.z);
            agent.StopRandomWalking();
            agent.SetDestinationTo(worldPosition);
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
