/*
 * Shows or hides a click-blocking object as directed by game entity listener callbacks. While
 * enabled, it owns one entity registered with this component as its listener, and on disable it
 * marks that entity destroyed if it is still enabled.
 */
using UnityEngine;

public class TutorialClickBlocker : MonoBehaviour, ITutorialBlockViewListener
{
	[SerializeField]
	private GameObject clickBlocker;

	private GameEntity tutorialBlockEntity;

	private void OnEnable()
	{
		// Starts unblocked until the first callback arrives.
		clickBlocker.SetActive(value: false);
		tutorialBlockEntity = Contexts.sharedInstance.game.CreateEntity();
		tutorialBlockEntity.AddTutorialBlockViewListener(this);
	}

	private void OnDisable()
	{
		if (tutorialBlockEntity != null && tutorialBlockEntity.isEnabled)
		{
			tutorialBlockEntity.isDestroyed = true;
		}
	}

	public void OnTutorialBlockView(GameEntity entity, bool shouldBlock)
	{
		clickBlocker.SetActive(shouldBlock);
	}
}
