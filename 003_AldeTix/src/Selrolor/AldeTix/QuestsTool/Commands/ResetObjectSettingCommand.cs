/*
 * Resets the chosen option of one map object in user state in both Start and FastForward, then
 * finishes at once. Normal play and skipping therefore leave the same state.
 */
using AldeTix.Scripts.MapObjects;
using Selrolor.AldeTix.QuestsTool.Internal;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ResetObjectSettingCommand : Command
    {
        private string objectToShowId;

        public ResetObjectSettingCommand(string argObjectToShowId)
        {
            objectToShowId = argObjectToShowId;
        }

        public override void Start()
        {
            GameData.UserState.MapObjects[objectToShowId].ResetOption();
        }

        public override void Update()
        {
        }

        /// <summary>
        /// Nothing waits here, so the step counts as done right after Start.
        /// </summary>
        public override bool IsDone => true;

        public override void FastForward()
        {
            GameData.UserState.MapObjects[objectToShowId].ResetOption();
        }
    }
}
