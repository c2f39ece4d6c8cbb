/*
 * Makes the settings button non-interactable while an in-game tutorial is active and interactable
 * again when it ends. It listens for these changes through a game entity it creates on each
 * enable.
 */
using UnityEngine;
using UnityEngine.UI;

public class IngameSettingsEnabler : MonoBehaviour, IInGameTutorialActiveListener
{
    [SerializeField] private Button settingsButton;
    private GameEntity tutorialActiveListener;

    private void OnEnable()
    {
        tutorialActiveListener = Contexts.sharedInstance.game.CreateEntity();
        tutorialActiveListener.AddInGameTutorialActiveListener(this);
    }

    private void OnDestroy()
    {
        // The listener entity is flagged destroyed only in OnDestroy, and only if it is still
        // enabled.
        if (tutorialActiveListener != null && tutorialActiveListener.isEnabled)
        {
            tutorialActiveListener.isDestroyed = true;
        }
    }

    public void OnInGameTutorialActive(GameEntity entity, bool IsActive)
    {
        settingsButton.interactable= !IsActive;        
    }
}
