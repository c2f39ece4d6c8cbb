/*
 * Builds a camera move command from a position and a duration. Init must supply a position
 * resolver before Create is called; otherwise the AwareOf call throws a NullReferenceException.
 * Arg1 is first treated as a named map position. If the resolver does not know it, Arg1 is parsed
 * as a literal vector. Arg2 is parsed as the duration with the invariant culture, falling back to
 * 0.01 seconds.
 */
using System;
using System.Globalization;
using Selrolor.AldeTix.QuestsTool.Commands;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CameraGoToPositionCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId
        {
            get
            {
                return "CameraGoToPosition";
            }
        }

        public CameraGoToPositionCommandFactory() : base()
        {

        }

        /// <summary>
        /// Returns this so construction and wiring can be chained in one expression.
        /// </summary>
        public CameraGoToPositionCommandFactory Init(IMapPositionResolver argMapPositionResolver)
        {
            mapPositionResolver = argMapPositionResolver;
            return this;
        }

        public Command Create(CommandDescription commandDescription)
        {
            string positionId     = commandDescription.Arg1;
            Vector3 position;

            // Named positions win. A literal string is tried only when the resolver does not know
            // the id.
            if (mapPositionResolver.AwareOf(positionId))
            {
                position = (Vector3) mapPositionResolver.Resolve(positionId);
            }
            else
            {
                if (StringToVector3.Try(positionId, out position))
                {
                    // Clearing the id marks the position as a literal rather than a named map
                    // position.
                    positionId = null;
                }
                else
                {
                    // After a failed parse, position keeps whatever StringToVector3.Try wrote to
                    // its out argument, and the command is still built.
                    Debug.LogError("Failed to convert position-string to Vector3: " + positionId);
                }
            }

            string positionDurationString = commandDescription.Arg2;
            float positionDuration;
            // Invariant culture, so "1.5" means 1.5 seconds on every device locale. Text like
            // "1,5" fails and gets the default.
            if(!float.TryParse(positionDurationString, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out positionDuration))
            {
                positionDuration = 0.01f; // Very short time
                Debug.LogError("Failed to parse duration string as float: " + positionDurationString);
                Debug.LogError("Default duration will have been used: " + positionDuration);
            }

            return new CameraGoToPositionCommand(positionId, position, positionDuration);
        }
    }
}
