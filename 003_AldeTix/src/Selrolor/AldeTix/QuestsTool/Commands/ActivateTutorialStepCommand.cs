/*
 * Opens one of two hard-coded tutorials, chosen by the step id given in the constructor. The id is
 * matched case-sensitively against "QuestsButton" and "ClansButton". Any other id makes Start
 * throw NotImplementedException. The command does no per-frame work and reports done immediately.
 */
using System;
using AldeTix.Map;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ActivateTutorialStepCommand : Command
    {
        private const string TASK_BUTTON_TUTORIAL_ID = "QuestsButton";
        private const string CLANS_BUTTON_TUTORIAL_ID = "ClansButton";

        private readonly string tutorialStepId;

        public ActivateTutorialStepCommand(string argTutorialStepId) : base()
        {
            tutorialStepId = argTutorialStepId;
        }

        public override void Start()
        {
            // Exact, case-sensitive string match; "questsbutton" would fall through to the
            // throwing default.
            switch (tutorialStepId)
            {
                case TASK_BUTTON_TUTORIAL_ID:
                    UIManager.Instance.ShowFirstOutgameTutorial();
                    break;
                case CLANS_BUTTON_TUTORIAL_ID:
                    UIManager.Instance.ShowFirstClansTutorial();
                    break;
                default:
                    throw new NotImplementedException();

            }
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get
            {
                // Done right after Start; the command does not wait for the tutorial to be closed.
                return true;
            }
        }

        public override void FastForward() { }
    }

}
