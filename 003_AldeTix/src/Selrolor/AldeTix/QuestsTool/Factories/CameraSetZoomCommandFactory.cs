/*
 * Builds an instant zoom command from Arg1, parsed as a float with the invariant culture. For
 * example, "3.5" becomes size 3.5 and an unparsable string becomes 4.
 */
using System;
using System.Globalization;
using Selrolor.AldeTix.QuestsTool.Commands;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CameraSetZoomCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get
            {
                return "CameraSetZoom";
            }
        }

        public CameraSetZoomCommandFactory() : base()
        {

        }

        public Command Create(CommandDescription commandDescription)
        {
            string sizeString = commandDescription.Arg1;
            float size;
            // Invariant culture keeps the decimal point fixed regardless of the device locale.
            if(!float.TryParse(sizeString, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out size))
            {
                size = 4f;
                Debug.LogError("Failed to parse duration string as float: " + sizeString);
                Debug.LogError("Default duration will have been used: " + size);
            }

            return new CameraSetZoomCommand(size);
        }
    }
}
