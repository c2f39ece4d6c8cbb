/*
 * Builds an animation command from Arg1 (character id) and Arg2 (animation id). No lookup or
 * validation happens at build time.
 */
using Selrolor.AldeTix.QuestsTool;
using Selrolor.AldeTix.QuestsTool.Commands;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CharacterSetAnimationCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId
        {
            get
            {
                return "CharacterSetAnimation";
            }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new CharacterSetAnimationCommand(commandDescription.Arg1, commandDescription.Arg2);
        }
    }
}
