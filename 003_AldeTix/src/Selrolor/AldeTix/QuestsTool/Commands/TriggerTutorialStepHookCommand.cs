/*
 * Parses a tutorial step number from text when the command is built, then dispatches a
 * GameTutorialStepEvent with it on Start. The step is done at once, and skipping sends nothing.
 */
using System;
using VelvoVik.Core.Service.Analytics.Events;
using AldeTix.Core.Service.State;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class TriggerTutorialStepHookCommand : Command
    {
        private int tutorialStepId;

        public TriggerTutorialStepHookCommand(string argTutorialStepId)
        {
            // Convert.ToInt32 turns null into 0 and throws FormatException on non-numeric text, so
            // bad data fails at construction.
            tutorialStepId = Convert.ToInt32(argTutorialStepId);
        }

        public override void Start()
        {
            ServiceLocator.EventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = tutorialStepId);
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
            //not needed
        }
    }
}
