/*
 * Maps ShowMapObject to a ShowMapObjectCommand that receives Arg1 unchanged. No other description
 * field is read, and a new command is built on each call.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class ShowMapObjectCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ShowMapObject"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new ShowMapObjectCommand(commandDescription.Arg1);
        }
    }

}
