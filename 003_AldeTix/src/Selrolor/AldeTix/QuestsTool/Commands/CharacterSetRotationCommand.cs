 /*
  * Sets a character agent's rotation from an angle kept as text until Start runs. The agent is
  * fetched and shown first. The text is then parsed as a float, and the rotation is applied only
  * if parsing succeeds. The command is done right after Start.
  */
 using GameBase.Logging;
 using AldeTix.Map.Characters;
 using UnityEngine;
 using System.Globalization;
 using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CharacterSetRotationCommand : Command
    {
        private readonly string characterId;
        /// <summary>
        /// Still unparsed text, so a bad value only surfaces when Start runs, not when the factory
        /// builds the command.
        /// </summary>
        private readonly string rotation;

        public CharacterSetRotationCommand(string argCharacterId, string rotationAngle) : base()
        {
            characterId = argCharacterId;
            rotation    = rotationAngle;
        }

        public override void Start()
        {
            var agent = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
            agent.Show();
            // Parsed with the invariant culture, like the camera factories.
            if (!float.TryParse(rotation, NumberStyles.Float, CultureInfo.InvariantCulture, out float rotationAngle))
            {
                Log.Error("Not valid angle -> " + rotation);
                return;
            }

            agent.SetRotation(rotationAngle);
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
