/*
 * Builds a default-behaviour command from Arg1 (character id) and Arg2 (behaviour name). The name
 * is converted to the enum only when the command runs, with Idle as the fallback.
 */
using Selrolor.AldeTix.QuestsTool.Commands;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CharacterStartBehaviourCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId
        {
            get
            {
                return "CharacterStartBehaviour";
            }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new CharacterStartBehaviourCommand(commandDescription.Arg1, commandDescription.Arg2);
        }
    }
}
