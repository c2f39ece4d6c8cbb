/*
 * Groups the input systems into one Feature, which runs them in the order they are added.
 */
using UnityEngine;

public sealed class InputSystems : Feature {
    public InputSystems(Contexts contexts) : base("Input Systems") {
        Add(new EmitInputSystem(contexts));
        Add(new DoubleTapSystem(contexts));
        Add(new ProcessInputSystem(contexts));
        Add(new CheatInputSystem(contexts));
        Add(new GameInputController(contexts));
    }
}
