/*
 * Polls input each frame and dispatches PlayerIdleEvent with Idle set to true on the first frame
 * that inactivity reaches the timeout. When input resumes after that point, it dispatches the
 * event with Idle set to false.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component
{
    public sealed class IdleDetector : UnityCoreBehaviour
    {
        [SerializeField]
        private float idleTimeout;

        [Inject]
        private IEventService eventService;

        /// <summary>
        /// Starts at zero, so idleness before any input is counted from the start of play time.
        /// </summary>
        private float lastActiveTime;

        public void Update()
        {
            var isActive = IsPlayerActive();
            var idleDuration = Time.time - lastActiveTime;
            var idleTimeoutReached = idleDuration >= idleTimeout;
            // True when the timeout was already reached on the previous frame. For example, with a
            // timeout of 5, an idle time of 5.01 and a deltaTime of 0.02, the previous value is
            // 4.99, so this is false and the idle event fires on this frame only.
            var hadReachedTimeoutBefore = idleTimeoutReached && (idleDuration - Time.deltaTime >= idleTimeout);
            if (isActive)
            {
                lastActiveTime = Time.time;

                // idleTimeoutReached was computed from the old lastActiveTime, so this marks the
                // end of an idle period.
                if (idleTimeoutReached)
                {
                    eventService.Dispatch<PlayerIdleEvent>(e =>
                         {
                             e.Idle = false;
                         });
                }
            }
            else
            {
                if (idleTimeoutReached && !hadReachedTimeoutBefore)
                {
                    eventService.Dispatch<PlayerIdleEvent>(e =>
                         {
                             e.Idle = true;
                         });
                }
            }
        }

        private bool IsPlayerActive()
        {
            return Input.anyKey || Input.touchCount > 0;
        }
    }
}
