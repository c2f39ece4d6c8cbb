/*
 * Maps ResumeSubsequence to a ResumeSubsequenceCommand that receives Arg1 unchanged, the same
 * single-argument shape as PauseSubsequence.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;


    public class ResumeSubsequenceCommandFactory : ICommandFactory
    {

        public string CommandId
        {
            get { return "ResumeSubsequence"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new ResumeSubsequenceCommand(commandDescription.Arg1);
        }

    }

}
