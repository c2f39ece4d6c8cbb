/*
 * Builds a walk-to-action-slot command. Arg1 is the character id, Arg2 the action slot id, and
 * Arg3 the rotation flag. Init must set the slot resolver before Create runs. An unknown slot
 * gives a zero position and a zero rotation, with only an info-level log. Only the exact text
 * "TRUE" turns rotation on.
 */
using Selrolor.AldeTix.QuestsTool.Commands;
using AldeTix.Map.Characters;
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class CharacterGoToActionSlotCommandFactory : ICommandFactory
    {
        private IActionSlotResolver actionSlotResolver;

        public string CommandId { get { return "CharacterGoToActionSlot"; } }
        
        public CharacterGoToActionSlotCommandFactory Init(IActionSlotResolver argActionSlotResolver)
        {
            actionSlotResolver = argActionSlotResolver;
            return this;
        }
        
        public Command Create(CommandDescription commandDescription)
        {
            string actionSlotId = commandDescription.Arg2;
            
            Vector3 actionSlotPosition;
            Vector3 actionSlotRotation = Vector3.zero;
            // The slot id is checked once for the position and again for the rotation; both checks
            // give the same answer for the same id.
            if (actionSlotResolver.AwareOf(actionSlotId))
            {
                actionSlotPosition = actionSlotResolver.ResolvePosition(actionSlotId);
            }
            else
            {
                // Logged at info level, not as an error, so an unknown slot sends the character to
                // the world origin without an error entry.
                Debug.Log("Action slot couldnt found in the Map");
                actionSlotPosition = Vector3.zero;
            }
            if (actionSlotResolver.AwareOf(actionSlotId))
            {
                actionSlotRotation = actionSlotResolver.ResolveRotation(actionSlotId);
            }
            // Case-sensitive match: "TRUE" enables rotation, while "true" or "True" disable it. A
            // null Arg3 throws a NullReferenceException.
            bool useRotation = commandDescription.Arg3.Equals("TRUE");
            return new CharacterGoToActionSlotCommand(commandDescription.Arg1, actionSlotPosition, actionSlotRotation, useRotation);
        }
    }
}
