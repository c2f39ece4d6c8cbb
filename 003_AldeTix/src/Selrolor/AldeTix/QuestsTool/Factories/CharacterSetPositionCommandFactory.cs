/*
 * Builds an instant set-position command. Arg1 is the character id and Arg2 is a named position or
 * a literal vector string. Init must supply the position resolver before Create. A failed literal
 * parse is logged with the sequence and command ids, and the command is still created.
 */
using Selrolor.AldeTix.QuestsTool.Commands;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CharacterSetPositionCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId
        {
            get
            {
                return "CharacterSetPosition";
            }
        }

        public CharacterSetPositionCommandFactory() : base()
        {

        }

        public CharacterSetPositionCommandFactory  Init(IMapPositionResolver argMapPositionResolver)
        {
            mapPositionResolver = argMapPositionResolver;
            return this;
        }

        public Command Create(CommandDescription commandDescription)
        {
            string positionId     = commandDescription.Arg2;
            Vector3 position;

            if (mapPositionResolver.AwareOf(positionId))
            {
                position = (Vector3) mapPositionResolver.Resolve(positionId);
            }
            else
            {
                if (StringToVector3.Try(positionId, out position))
                {
                    positionId = null;
                }
                else
                {
                    // Including SequenceId and Id lets the failing step be located in the quest
                    // data.
                    Debug.LogError($"QT: Failed to convert position-string to Vector3: '{positionId}' ({commandDescription.SequenceId},{commandDescription.Id})");
                }
            }

            return new CharacterSetPositionCommand(commandDescription.Arg1, positionId, position);
        }

    
    }
}
