/*
 * Maps ShowAreaUnlockEffect to a ShowAreaUnlockEffectCommand built from Arg1 and Arg2 in that
 * order, both passed as raw strings without parsing.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories {
    public class ShowAreaUnlockEffectCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ShowAreaUnlockEffect"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new ShowAreaUnlockEffectCommand(commandDescription.Arg1, commandDescription.Arg2);
        }
    }
}
