/*
 * Reports tutorial steps to analytics with a counter that starts at 0. Start sends step 0, and
 * DispatchSkip reports the last step sent.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Service.Analytics.Events;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Tutorial
{
    public class DispatchTutorialAnalyticsEvents : UnityCoreBehaviour
    {
        [Inject]
        private IEventService eventService;

        private int currentStep;

        public void DispatchStep()
        {
            // Post-increment sends the current number and then advances it. After Start and two
            // calls, steps 0, 1 and 2 were sent, and a skip reports 2.
            eventService.Dispatch<GameTutorialStepEvent>(e => e.stepNumber = currentStep++);
        }

        public void DispatchSkip()
        {
            eventService.Dispatch<GameTutorialSkipEvent>(e => e.stepNumber = currentStep - 1);
        }

        private void Start()
        {
            DispatchStep();
        }
    }
}
