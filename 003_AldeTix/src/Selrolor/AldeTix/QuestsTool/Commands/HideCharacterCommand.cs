/*
 * Hides a map character by id when started: the agent comes from the character action model, its
 * GameObject is deactivated and its default behaviour is set to Disabled. Both steps happen in
 * Start, and the command reports done immediately. FastForward changes nothing, so a skipped
 * sequence leaves the character as it was.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {

    using global::AldeTix.Map.Characters;
    using global::AldeTix.Map.UI;
    using UnityEngine;

    public class HideCharacterCommand : Command
    {
        private string characterId;

        public HideCharacterCommand(string argCharacterId)
        {
            this.characterId = argCharacterId;
        }

        public override void Start()
        {
            BaseAgentMove agentToHide = ModelRegistry.Get<CharacterActionModel>().GetAgent(this.characterId);

            agentToHide.gameObject.SetActive(false);
            agentToHide.SetDefaultBehaviour(AgentDefaultBehaviourType.Disabled);
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get { return true; }
        }

        public override void FastForward()
        {
        }
    }

}
