/*
 * Survives scene loads and passes each frame's Time.deltaTime to any subscriber of the static
 * OnUpdate action.
 */
using System;
using UnityEngine;

public class UpdateEventDispatcher : MonoBehaviour {
    private void Awake() {
        DontDestroyOnLoad(gameObject);
    }

    private void Update() {
        OnUpdate?.Invoke(Time.deltaTime);
    }

    public static Action<float> OnUpdate;
}
