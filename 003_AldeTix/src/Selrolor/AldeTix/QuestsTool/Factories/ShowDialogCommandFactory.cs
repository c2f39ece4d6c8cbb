/*
 * Maps ShowDialog to a ShowDialogCommand built from the first five description arguments, Arg1
 * through Arg5, passed by position as raw strings. Their order here must match the command's
 * constructor parameters.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {
    using Selrolor.AldeTix.QuestsTool.Commands;
    using UnityEngine;

    public class ShowDialogCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId
        {
            get { return "ShowDialog"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
           return new ShowDialogCommand(
                commandDescription.Arg1,
                commandDescription.Arg2, 
                commandDescription.Arg3,
                commandDescription.Arg4,
                commandDescription.Arg5);
        }

    }
}
