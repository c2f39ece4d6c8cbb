/*
 * Maps WaitForTime to a WaitForTimeCommand whose duration is Arg1 parsed as an invariant-culture
 * float, so "0.5" gives 0.5 on every device.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {
    using Selrolor.AldeTix.QuestsTool.Commands;
    using System.Globalization;
    using UnityEngine;

    public class WaitForTimeCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "WaitForTime"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            float parsedValue;
            if (!float.TryParse(
                    commandDescription.Arg1,
                    NumberStyles.Float,
                    NumberFormatInfo.InvariantInfo,
                    out parsedValue))
            {
                // A parse failure is only logged, and TryParse leaves the value at 0. So "1,5",
                // with no thousands separator allowed in this style, builds a zero wait.
                Debug.LogError("Failed to parse string to float: " + commandDescription.Arg1);
            }
            return new WaitForTimeCommand(parsedValue);
        }
    }
}
