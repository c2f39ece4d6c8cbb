/*
 * A character with an id whose animations are triggered by key.
 */
namespace AldeTix.Scripts.CharacterAction {
    public interface IAnimableCharacter {
        string GetCharacterId();
        void TriggerAnimation(string animationKey);
    }
}
