/*
 * Puts a timed speech bubble over a character and counts frame time until the duration has passed.
 * A missing agent skips the bubble but not the wait. The last flag passed is true only for the
 * character id "Cat".
 */
using AldeTix.Map.Characters;
using AldeTix.Scripts;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowSpeechBubbleAndWaitForItCommand : Command
    {
        private string characterId;
        private float duration;
        private string message;

        public ShowSpeechBubbleAndWaitForItCommand(
            string argCharacterId,
            float argDuration,
            string argTextKey)
        {
            characterId = argCharacterId;
            // The key is translated once, when the command is built, so a language change after
            // that is not reflected.
            message = DialogTranslationHelper.TranslateMessage(argTextKey);
            duration = argDuration;
        }

        public override void Start()
        {
            BaseAgentMove agent = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
            if (agent != null)
                CharacterSpeechBubbleManager.Instance.CreateCharacterSpeechBubble(agent.transform, duration, message, characterId == "Cat");
            // Reset here so a restarted instance waits the full duration again.
            timer = 0;
        }

        private float timer = 0f;

        public override void Update()
        {
            timer += Time.deltaTime;
        }

        /// <summary>
        /// For example, a duration of 2 ends on the first poll after the summed deltas reach 2
        /// seconds; 0 ends immediately.
        /// </summary>
        public override bool IsDone => timer >= duration;

        public override void FastForward()
        {
        }
    }
}
