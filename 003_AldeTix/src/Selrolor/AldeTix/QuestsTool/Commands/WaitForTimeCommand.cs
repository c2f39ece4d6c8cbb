/*
 * Waits a fixed number of seconds by summing frame time in Update; Start resets the timer, and
 * FastForward does nothing.
 */
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class WaitForTimeCommand : Command
    {
        private float timer;
        private float duration;

        public WaitForTimeCommand(float argDuration)
        {
            duration = argDuration;
        }

        public override void Start()
        {
            timer = 0f;
        }

        public override void Update()
        {
            timer += Time.deltaTime;
        }

        /// <summary>
        /// A duration of 0 or less is done at the first poll.
        /// </summary>
        public override bool IsDone => timer >= duration;

        public override void FastForward()
        {
        }
    }
}
