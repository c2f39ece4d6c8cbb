/*
 * Reads the step number and label of a GameTutorialStepEvent for the step_num and step_label keys.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Core.Event;
    using Events;

    /// <summary>
    /// Tutorial data source.
    /// </summary>
    public class TutorialDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string STEP_NUMBER = "step_num";
        private const string STEP_LABEL = "step_label";

        /// <summary>
        /// Also serves GameTutorialSkipEvent, which derives from the step event, so a skip reports
        /// the step fields it carries.
        /// </summary>
        [DataProvider(STEP_NUMBER)]
        private object ConfigID(GameTutorialStepEvent gameEvent)
        {
            return gameEvent.stepNumber;
        }

        [DataProvider(STEP_LABEL)]
        private object StepLabel(GameTutorialStepEvent gameEvent)
        {
            return gameEvent.stepLabel;
        }
    }
}
