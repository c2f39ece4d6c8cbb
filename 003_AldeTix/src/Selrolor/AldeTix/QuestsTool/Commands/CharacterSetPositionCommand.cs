/*
 * Teleports a character agent to a world position resolved by the factory. It shows the agent,
 * stops its random walking, and sets the position in one Start call. The command then reports
 * done.
 */
using AldeTix.Map.Characters;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CharacterSetPositionCommand : Command
    {
        private readonly string characterId;
        /// <summary>
        /// Null when the position came from a literal vector string rather than a named position.
        /// </summary>
        private readonly string positionId;
        private readonly Vector3 position;

        public CharacterSetPositionCommand(string argCharacterId, string argPositionId, Vector3 argPosition) : base()
        {
            characterId = argCharacterId;
            positionId  = argPositionId;
            position    = argPosition;
        }

        public override void Start()
        {
            // Show throws a NullReferenceException if no agent is returned for this id.
            var agent = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
            agent.Show();

            var worldPosition = new Vector3(position.x, position.y, position.z);
            agent.StopRandomWalking();
            agent.SetPositionTo(worldPosition);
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
