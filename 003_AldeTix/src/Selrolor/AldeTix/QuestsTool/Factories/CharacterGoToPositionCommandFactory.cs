/*
 * Builds a walk-to-position command where Arg1 is the character id and Arg2 the position. Init
 * must set the position resolver first. The position is resolved by name when the resolver knows
 * it, otherwise parsed as a literal vector. When the literal form is used, the command gets a null
 * position id. Parse failures are logged, and the command is built anyway.
 */
using Selrolor.AldeTix.QuestsTool.Commands;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CharacterGoToPositionCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId
        {
            get
            {
                return "CharacterGoToPosition";
            }
        }

        public CharacterGoToPositionCommandFactory() : base()
        {

        }

        public CharacterGoToPositionCommandFactory Init(IMapPositionResolver argMapPositionResolver)
        {
            mapPositionResolver = argMapPositionResolver;
            return this;
        }

        public Command Create(CommandDescription commandDescription)
        {
            // Unlike the camera factories, the position here comes from Arg2 because Arg1 holds
            // the character id.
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
                    Debug.LogError("Failed to convert position-string to Vector3: " + positionId);
                }
            }

            return new CharacterGoToPositionCommand(commandDescription.Arg1, positionId, position);
        }
    }
}
