/*
 * Triggers a named animation on a character, trying two lookups in turn. The first is a moving
 * agent from CharacterActionModel; that agent is shown first. If there is none, it falls back to
 * GetAnimableCharacterOrNull. A dialog character that is not active and enabled has its GameObject
 * switched on before the trigger. If neither lookup finds anything, an error is logged and nothing
 * else happens. The command is done as soon as Start returns.
 */
using UnityEngine;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Map;
using AldeTix.Map.Characters;
using AldeTix.Map.UI.ChatRenderer;
using AldeTix.Scripts.CharacterAction;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CharacterSetAnimationCommand : Command
    {
        private readonly string characterId;
        private readonly string animationId;

        public CharacterSetAnimationCommand(string argCharacterId, string argAnimationId) : base()
        {
            characterId = argCharacterId;
            animationId = argAnimationId;
        }

        public override void Start()
        {
            var model = ModelRegistry.Get<CharacterActionModel>();
            // Agents come first; the fallback below is only consulted when no agent has this id.
            IAnimableCharacter animableCharacter = model.GetAgent(characterId);

            if (animableCharacter != null)
            {
                ((BaseAgentMove)animableCharacter).Show();
            }
            else
            {
                animableCharacter = model.GetAnimableCharacterOrNull(characterId);
            }

            if (animableCharacter != null)
            {
                // Activation happens before TriggerAnimation so the trigger reaches an active
                // object. SetActive(true) affects only this GameObject, not disabled parents or a
                // disabled component.
                if (animableCharacter is DialogCharacter)
                {
                    //activar el personaje si esta desactivado
                    var chatCharacter = (DialogCharacter)animableCharacter;
                    if (!chatCharacter.isActiveAndEnabled) 
                        chatCharacter.gameObject.SetActive(true);
                }

                animableCharacter.TriggerAnimation(animationId);
            }
            else
            {
                // Missing ids are only logged; the command still reports done, so the sequence
                // continues.
                Debug.LogError("Character not found by id: " + characterId);
            }
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get
            {
                return true;
            }
        }

        public override void FastForward() { }
    }
}
