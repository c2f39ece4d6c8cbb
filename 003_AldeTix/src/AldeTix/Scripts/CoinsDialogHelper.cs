/*
 * Opens the coins dialog and then runs the close callback when the network is reachable. When it
 * isn't, the close callback runs first. Half a second later, a no-internet state entity is created
 * to carry the caller's action.
 */
using DG.Tweening;
using AldeTix.Map;
using AldeTix.Map.UI;
using System;
using Zenject;

namespace AldeTix.Scripts
{
    public static class CoinsDialogHelper
    {
        public static void ShowDialogIfPossible(System.Action action = null, bool canTrack = true, System.Action closeDialogAction = null)
        {
            NetworkHelper.IfNetworkReachable(
                () =>
                {
                    UIManager.Instance.OpenDialog<CoinsDialog>(canTrack);
                    closeDialogAction?.Invoke();
                },
                () =>
                {
                    closeDialogAction?.Invoke();
                    DOVirtual.DelayedCall(0.5f, () => IfNotReachable(action));
                });
        }
        static void IfNotReachable(System.Action action)
        {
            // The action is stored as given, including the null default.
            var entity = Contexts.sharedInstance.state.CreateEntity();
            entity.isNoInternet = true;
            entity.AddBasicAction(action);
        }
    }
}
