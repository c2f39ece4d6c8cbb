/*
 * Builds an instant camera position command. Init must provide the position resolver before
 * Create, or the AwareOf call throws. Arg1 is resolved as a named map position first and otherwise
 * parsed as a literal vector. A failed parse is logged, but the command is still created.
 */
using System;
using Selrolor.AldeTix.QuestsTool.Commands;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CameraSetPositionCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId
        {
            get
            {
                return "CameraSetPosition";
            }
        }

        public CameraSetPositionCommandFactory() : base()
        {

        }

        public CameraSetPositionCommandFactory Init(IMapPositionResolver argMapPositionResolver)
        {
            mapPositionResolver = argMapPositionResolver;
            return this;
        }

        public Command Create(CommandDescription commandDescription)
        {
            string positionId     = commandDescription.Arg1;
            Vector3 position;

            if (mapPositionResolver.AwareOf(positionId))
            {
                position = (Vector3) mapPositionResolver.Resolve(positionId);
            }
            else
            {
                // A successful literal parse clears positionId, so the command carries null for
                // positions that were not named.
                if (StringToVector3.Try(positionId, out position))
                {
                    positionId = null;
                }
                else
                {
                    // The command is still built after this error, using whatever value the parser
                    // left in position.
                    Debug.LogError("Failed to convert position-string to Vector3: " + positionId);
                }
            }

            return new CameraSetPositionCommand(positionId, position);
        }
    }
}
