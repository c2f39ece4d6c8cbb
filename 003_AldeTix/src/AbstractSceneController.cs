using Entitas;
using UnityEngine;

/// <summary>
/// Base for scene controllers. Subclasses build the system tree with CreateSystems and assign it to
/// _systems.
/// </summary>
public abstract class AbstractSceneController : MonoBehaviour
{
    protected Systems _systems;

    protected abstract Systems CreateSystems(Contexts contexts);

	/// <summary>
	/// Does nothing until _systems is assigned, so frames before setup run no systems.
	/// </summary>
	protected void Update()
    {
        if (_systems != null)
        {
            // Execute runs before Cleanup, so cleanup systems see this frame's results.
            _systems.Execute();
            _systems.Cleanup();
        }
    }

	protected void OnDestroy()
	{
		// Reactive systems are cleared and deactivated first, so the entity destruction below is
		// not collected and replayed.
		_systems.ClearReactiveSystems();
		_systems.DeactivateReactiveSystems();

		// Only the game and gameState contexts are emptied here. Other contexts keep their
		// entities.
		foreach (var entity in Contexts.sharedInstance.game.GetEntities())
		{
			entity.Destroy();
		}

		foreach (var entity in Contexts.sharedInstance.gameState.GetEntities())
		{
			entity.Destroy();
		}

		// TearDown runs last, after every game and gameState entity is gone.
		_systems.TearDown();
    }
}
