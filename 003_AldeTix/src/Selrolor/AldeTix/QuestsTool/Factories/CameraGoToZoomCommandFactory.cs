/*
 * Builds an animated zoom command from Arg1 (size) and Arg2 (duration), both parsed as floats with
 * the invariant culture. Each value falls back on its own: size to 4 and duration to 0.01. For
 * example, "6.5" and "2" give size 6.5 over 2 seconds, while "abc" and "2" give size 4 over 2
 * seconds. Failures are logged, but a command is always returned.
 */
using System;
using System.Globalization;
using Selrolor.AldeTix.QuestsTool.Commands;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CameraGoToZoomCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get
            {
                return "CameraGoToZoom";
            }
        }

        public CameraGoToZoomCommandFactory() : base()
        {
        }

        public Command Create(CommandDescription commandDescription)
        {
            string sizeString     = commandDescription.Arg1;
            string durationString = commandDescription.Arg2;
            float size;
            float duration;

            if (!float.TryParse(sizeString, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out size))
            {
                size = 4f;
                // Prefixing the type name lets these logs be told apart from the other factories'
                // parse errors.
                UnityEngine.Debug.LogError($"{GetType().Name}: Failed to parse size string as float: '{sizeString}'");
                UnityEngine.Debug.LogError($"{GetType().Name}: Default size will have been used: '{size}'");
            }

            if(!float.TryParse(durationString, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out duration))
            {
                duration = 0.01f; // Very short time
                UnityEngine.Debug.LogError($"{GetType().Name}: Failed to parse duration string as float: '{durationString}'");
                UnityEngine.Debug.LogError($"{GetType().Name}: Default duration will have been used: '{duration}'");
            }

            return new CameraGoToZoomCommand(size, duration);
        }
    }
}
