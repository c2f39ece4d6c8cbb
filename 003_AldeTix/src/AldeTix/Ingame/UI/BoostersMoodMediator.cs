/*
 * Relays the booster HUD's highlight events to the booster mood service, so starting a highlight
 * darkens the mood and finishing it lightens it again.
 */
using UnityEngine;

namespace AldeTix.Ingame.UI
{
    public class BoostersMoodMediator : MonoBehaviour
    {
        [SerializeField]
        private BoostersHudMediator hudMediator;

        private AldeTix.Services.BoosterMoodService service;

        private void Start()
        {
            // The service is fetched in Start and must already be bound in the registry, as
            // BoostersMoodConfigEntry does.
            service = ServiceRegistry.Get<AldeTix.Services.BoosterMoodService>();
            hudMediator.StartHighlight += SetDarkMood;
            hudMediator.FinishHighlight += SetLightMood;
        }

        private void OnDestroy()
        {
            hudMediator.StartHighlight -= SetDarkMood;
            hudMediator.FinishHighlight -= SetLightMood;
        }

        private void SetLightMood()
        {
            service.SetLightMood();
        }

        private void SetDarkMood()
        {
            service.SetDarkMood();
        }
    }
}
