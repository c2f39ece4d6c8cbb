/*
 * Puts a timed emotion bubble with an asset and message over a character, then counts frame time
 * until the duration has passed. If the agent is missing, no bubble is made, but the timer still
 * runs and the step still ends after the duration. The last flag passed is true only for the
 * character id "Cat".
 */
using Selrolor.AldeTix.QuestsTool.Internal;
using AldeTix.Map.Characters;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowEmotionBubbleAndWaitForItCommand : Command
    {
        private string characterId;
        private float duration;
        private string assetId;
        private string message;

        public ShowEmotionBubbleAndWaitForItCommand(string argCharacterId, float argDuration, string argAssetId, string argMessage)
        {
            characterId = argCharacterId;
            duration = argDuration;
            assetId = argAssetId;
            message = argMessage;
        }

        public override void Start()
        {
            BaseAgentMove agent = ModelRegistry.Get<CharacterActionModel>().GetAgent(characterId);
            if (agent != null)
                CharacterSpeechBubbleManager.Instance.CreateCharacterEmotionBubble(agent.transform, duration, assetId,
                    message, characterId == "Cat");
            // Resetting in Start, not only in the field initializer, lets a reused instance time
            // again from zero.
            timer = 0;
        }

        private float timer = 0f;

        public override void Update()
        {
            timer += Time.deltaTime;
        }

        /// <summary>
        /// A duration of 0 or less is done at the first poll, even before any Update.
        /// </summary>
        public override bool IsDone => timer >= duration;
        

        public override void FastForward()
        {
        }
    }
}
