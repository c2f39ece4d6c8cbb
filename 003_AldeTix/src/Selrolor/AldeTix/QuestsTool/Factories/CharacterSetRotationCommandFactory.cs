/*
 * Builds a rotation command from Arg1 (character id) and Arg2 (angle text). The angle stays
 * unparsed until the command's Start runs.
 */
using Selrolor.AldeTix.QuestsTool.Commands;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CharacterSetRotationCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId { get { return "CharacterSetRotation"; } }

  
        public Command Create(CommandDescription commandDescription)
        {
            return new CharacterSetRotationCommand(commandDescription.Arg1, commandDescription.Arg2);
        }
    }
}
