/*
 * Places a character agent instantly on an action slot's position, optionally turning it as well.
 * The agent is fetched by id and shown, then its random walking is stopped before the position is
 * set. Only the y component of the rotation vector is used. The command is done as soon as Start
 * returns.
 */
using AldeTix.Map.Characters;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CharacterSetInActionSlotCommand : Command
    {
        private readonly string characterId;
        private readonly Vector3 position;
        private readonly Vector3 rotation;
        private readonly bool useRotation;

        public CharacterSetInActionSlotCommand(string argCharacterId, Vector3 argPosition, Vector3 argRotation, bool argUseRotation) : base()
        {
            characterId     = argCharacterId;
            position        = argPosition;
            rotation        = argRotation;
            useRotation     = argUseRotation;
        }

        public override void Start()
        {
            // A null agent makes the Show call below throw a NullReferenceException.
            var agent = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
            agent.Show();

            var worldPosition = new Vector3(position.x, position.y, position.z);
            agent.StopRandomWalking();
            agent.SetPositionTo(worldPosition);
            
            // Only rotation.y reaches SetRotation. For example, a slot rotation of (10, 90, 0)
            // turns the agent to 90 and ignores the 10.
            if (useRotation)
            {
                agent.SetRotation(rotation.y);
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
