/*
 * Maps ShowEmotionBubbleAndWaitForIt to its command, parsing Arg2 as a float with invariant
 * culture so "2.5" means 2.5 on every device. Text that does not parse throws out of Create.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using System.Globalization;
    using Selrolor.AldeTix.QuestsTool.Commands;

    public class ShowEmotionBubbleAndWaitForItCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ShowEmotionBubbleAndWaitForIt"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            float expirationTime = float.Parse(commandDescription.Arg2, NumberFormatInfo.InvariantInfo);
            return new ShowEmotionBubbleAndWaitForItCommand(commandDescription.Arg1, expirationTime, commandDescription.Arg3, commandDescription.Arg4);
        }

    }
}
