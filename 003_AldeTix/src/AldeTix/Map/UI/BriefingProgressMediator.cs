/*
 * Adds progress text to the briefing goals: Setup also finds a "TextFraction" label per slot.
 * Start replaces the goal text with a verb and shows each goal entity's amount against its
 * maximum.
 */
using TMPro;

namespace AldeTix.Map.UI
{
    public class BriefingProgressMediator : BriefingGoalsMediator
    {
        protected TextMeshProUGUI[] extraGoalData = new TextMeshProUGUI[3];

        protected override void Setup()
        {
            base.Setup();
            for( var i = 0; i < goalsData.Length; i++ )
            {
                extraGoalData[i] = this.GetUIComponent<TextMeshProUGUI>("GoalsContainer/Goal" + i + "/TextFraction");
            }
        }

        /// <summary>
        /// Unity runs Start after the first OnEnable, so gameModes is already loaded here.
        /// </summary>
        protected override void Start()
        {
            base.Start();
            // Goal entity i is shown in slot i, paired with gameModes[i].
            GameEntity[] goals = Contexts.sharedInstance.game.GetGroup(GameMatcher.Goal).GetEntities();

            for( var i = 0; i < goals.Length; i++ )
            {
                GameEntity goal = goals[i];

                // STANDARD goals read "Collected" and INGREDIENT goals read "Lowered". Other
                // targets keep the count text written by SetGoals.
                if( gameModes[i] == Target.STANDARD )
                {
                    goalsData[i].Text.text = "Collected";
                }

                if( gameModes[i] == Target.INGREDIENT )
                {
                    goalsData[i].Text.text = "Lowered";
                }

                // The amount sits inside a colour tag, then a slash and the maximum. For example,
                // 3 of 10 reads "3/10".
                extraGoalData[i].text = "<color=#A31E00>" + goal.goal.Amount + "</color>/" + goal.goal.Max;
            }
        }
    }
}
