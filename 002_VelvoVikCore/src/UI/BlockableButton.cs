/*
 * Button whose clicks are dropped in two cases. One is while the blockade service reports any of
 * the configured blockades. The other is while an optional throttle started by the previous
 * accepted click is still running.
 */
namespace VelvoVik.Core.UI {
    using VelvoVik.Core.Service;
    using VelvoVik.Core.Service.Blockade;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;
    using Zenject;

    public class BlockableButton : Button {
        [SerializeField]
        private BlockadeType blockades = BlockadeType.Input;
        [SerializeField]
        private bool throttleInput;
        [SerializeField]
        private float throttleDelay;

        [Inject]
        private IAsyncService async;
        [Inject]
        private IBlockadeService blockade;

        private bool blocked;

        public override void OnPointerClick(PointerEventData eventData) {
            if (!blocked && !blockade.IsBlocked(blockades)) {
                base.OnPointerClick(eventData);

                if (throttleInput) {
                    // The async service clears the flag after throttleDelay seconds, so clicks in
                    // between are ignored.
                    blocked = true;
                    async.AfterDelay(throttleDelay, () => blocked = false);
                }
            }
        }
    }
}
