/*
 * Builds an instant place-in-action-slot command. Arg1 is the character id, Arg2 the slot id, and
 * Arg3 the rotation flag. Init must set the slot resolver first. Unknown slots fall back to zero
 * position and zero rotation with an info log. Rotation is applied only when Arg3 is exactly
 * "TRUE".
 */
using Selrolor.AldeTix.QuestsTool.Commands;
using AldeTix.Map.Characters;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CharacterSetInActionSlotCommandFactory : ICommandFactory
    {
        private IActionSlotResolver actionSlotResolver;

        public string CommandId { get { return "CharacterSetInActionSlot"; } }

        public CharacterSetInActionSlotCommandFactory Init(IActionSlotResolver argActionSlotResolver)
        {
            actionSlotResolver = argActionSlotResolver;
            return this;
        }
        
        public Command Create(CommandDescription commandDescription)
        {
            string actionSlotId = commandDescription.Arg2;
            Vector3 actionSlotPosition;
            Vector3 actionSlotRotation = Vector3.zero;
            if (actionSlotResolver.AwareOf(actionSlotId))
            {
                actionSlotPosition = actionSlotResolver.ResolvePosition(actionSlotId);
            }
            else
            {
                Debug.Log("Action slot couldnt found in the Map");
                actionSlotPosition = Vector3.zero;
            }
            if (actionSlotResolver.AwareOf(actionSlotId))
            {
                actionSlotRotation = actionSlotResolver.ResolveRotation(actionSlotId);
            }
            // Case-sensitive, so "true" leaves rotation off. A null Arg3 throws a
            // NullReferenceException.
            bool useRotation = commandDescription.Arg3.Equals("TRUE");
            return new CharacterSetInActionSlotCommand(commandDescription.Arg1, actionSlotPosition, actionSlotRotation, useRotation);

        }
    }
}
