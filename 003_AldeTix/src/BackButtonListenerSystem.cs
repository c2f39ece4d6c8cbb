/*
 * Each frame, releasing Escape fires only the newest OnBackButton handler. Presses within
 * SPAM_COOLDOWN seconds of real time after the last accepted one are ignored.
 */
using UnityEngine;
using Entitas;

public class BackButtonListenerSystem: IExecuteSystem {
    public static System.Action OnBackButton;

    public static float SPAM_COOLDOWN = 0.6f;
    float lastSavedTick;

    public BackButtonListenerSystem(Contexts contexts) {
    }

    public void Execute() {
        float currentTick = Time.realtimeSinceStartup;
        float elapsedTimeSinceLastTick = currentTick - lastSavedTick;

        if (Input.GetKeyUp(KeyCode.Escape) && elapsedTimeSinceLastTick > SPAM_COOLDOWN) {
            lastSavedTick = currentTick;

            // GetInvocationList keeps subscription order, so the last entry is the latest
            // subscriber and earlier subscribers are skipped.
            var args = OnBackButton?.GetInvocationList();
            args?[args.Length - 1].DynamicInvoke();
        }
    }
}
