/*
 * Maps ShowEnterNameDialogAndWaitForIt to a new parameterless
 * ShowEnterNameDialogAndWaitForItCommand; nothing from the description is read.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class ShowEnterNameDialogAndWaitForItCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ShowEnterNameDialogAndWaitForIt"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new ShowEnterNameDialogAndWaitForItCommand();
        }
    }
}
