/*
 * Holds the map scene's characters for lookup: the models mediator, which is either found on
 * demand or registered by the mediator itself, and a list of animable characters. That list is
 * rebuilt on every map scene load from the mediator's children and the chat renderer. The
 * sceneLoaded handler is attached in the constructor and detached only by Dispose.
 */
using System;
using System.Collections.Generic;
using AldeTix.Scripts.CharacterAction;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace AldeTix.Map.Characters
{
    public class CharacterActionModel : BaseModel, IDisposable
    {
        private CharacterModelsMediator characterModelsMediator;
        private readonly List<IAnimableCharacter> animableCharacters = new List<IAnimableCharacter>();

        public CharacterActionModel()
        {
            SceneManager.sceneLoaded += FindAnimableCharactersOnMapSceneLoad;
        }

        private void FindAnimableCharactersOnMapSceneLoad(Scene arg0, LoadSceneMode arg1)
        {
            // Loads of other scenes leave the list as it is.
            if (!arg0.name.Equals(SRScenes.MapScene.name))
            {
                return;
            }

            // Cleared first so characters from an earlier map load are not kept.
            animableCharacters.Clear();
            FindAnimableCharacters();
        }
        
        private void FindAnimableCharacters()
        {            
            animableCharacters.AddRange(CharacterModelsMediator.GetAnimableCharactersInChildren());
            animableCharacters.AddRange(Singleton<ChatRendererController>.Instance.GetAnimableCharacters());
        }

        public CharacterModelsMediator CharacterModelsMediator
        {
            get
            {
                // Unity's == also reports a destroyed mediator as null, so after a scene change a
                // new mediator is searched for.
                if (characterModelsMediator == null)
                {
                    FindModelsMediator();
                }

                return characterModelsMediator;
            }
        }

        public void SetModelsMediator(CharacterModelsMediator mediator)
        {
            characterModelsMediator = mediator;
        }

        public void Dispose()
        {
            SceneManager.sceneLoaded -= FindAnimableCharactersOnMapSceneLoad;
        }

        private void FindModelsMediator()
        {
            characterModelsMediator = UnityEngine.Object.FindObjectOfType<CharacterModelsMediator>();
        }

        public BaseAgentMove GetAgent(string agentId)
        {
            return CharacterModelsMediator == null ? null : CharacterModelsMediator.GetAgent(agentId);
        }
        
        public IAnimableCharacter GetAnimableCharacterOrNull(string characterId)
        {
            // Linear search by id; with duplicate ids the first match wins, and no match gives
            // null.
            foreach (var animableCharacter in animableCharacters)
            {
                if (animableCharacter.GetCharacterId().Equals(characterId))
                {
                    return animableCharacter;
                }
            }

            return null;
        }

    }
}
