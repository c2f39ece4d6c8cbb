/*
 * Maps StartSequencesIfQuestsFinished to its command, splitting Arg1 into ids and passing Arg2
 * unchanged.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class StartSequencesIfQuestsFinishedCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "StartSequencesIfQuestsFinished"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            // The space-free string is written back into the description, so Arg1 stays altered
            // after Create; "q1, q2" becomes "q1,q2" and then {q1, q2}.
            commandDescription.Arg1 = commandDescription.Arg1.Replace(" ", string.Empty);
            var ids = commandDescription.Arg1.Split(',');

            return new StartSequencesIfQuestsFinishedCommand(ids, commandDescription.Arg2);
        }
    }
}
