/*
 * Maps ShowSpeechBubbleAndWaitForIt to its command, parsing Arg2 as an invariant-culture float
 * expiration time while Arg1 and Arg3 pass through. A bad Arg2 does not stop the sequence: the
 * command is still built, with 2 as the time.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {
    using System.Globalization;
    using Selrolor.AldeTix.QuestsTool.Commands;
    using UnityEngine;

    public class ShowSpeechBubbleAndWaitForItCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ShowSpeechBubbleAndWaitForIt"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            try
            {
                float expirationTime = float.Parse(commandDescription.Arg2, NumberFormatInfo.InvariantInfo);
                return new ShowSpeechBubbleAndWaitForItCommand(commandDescription.Arg1, expirationTime, commandDescription.Arg3);
            }
            catch
            {
                // Any exception in the try, including one from the constructor, lands here. The
                // log names the description's id, sequence, subsequence and tab so the row can be
                // found; for example, an Arg2 of "soon" gives a time of 2.
                Debug.LogErrorFormat("SpeechBubbleCommand {0}-{1}-{2}-{3} has bad data", commandDescription.Id, commandDescription.SequenceId, commandDescription.SubSequenceId, commandDescription.TabOfOrigin);
                return new ShowSpeechBubbleAndWaitForItCommand(commandDescription.Arg1, 2, commandDescription.Arg3);
            }
        }
    }
}
