/*
 * Dispatches a user state event when the app is paused, but only once the injected backend client
 * future holds a value.
 */
using VelvoVik.Core.Utilities;
using gs;
using AldeTix.Core.Service.State;
using Aldetix.Taxonomy;
using UnityEngine;
using Zenject;

public class GameUserStateTrigger : MonoBehaviour
{
    [Inject] private Future<Client> futureBackend;
    
    private void OnApplicationPause(bool pause)
    {
        if (pause && futureBackend.HasValue)
        {
            ServiceLocator.EventService.Dispatch<GameUserStateEvent>();
        }
    }
}
