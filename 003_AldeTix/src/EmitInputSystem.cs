/*
 * Mouse presses become input entities. On press, a GeneralInput with world coordinates is always
 * emitted. Then a raycast against the token layers emits a TouchDown GridInput at the hit
 * collider's position. On release, a raycast against all layers emits a TouchUp GridInput. Cleanup
 * destroys every GridInput entity, so grid inputs do not outlive the frame's cleanup phase.
 * GeneralInput entities are left alone.
 */
using System;
using UnityEngine;
using Entitas;

public sealed class EmitInputSystem : IExecuteSystem, ICleanupSystem {
    readonly InputContext inputContext;
    readonly IGroup<InputEntity> inputs;
    readonly LayerMask tokenLayer;
    readonly Camera mainCamera;

    public EmitInputSystem(Contexts contexts) {
        inputContext = contexts.input;
        inputs = inputContext.GetGroup(InputMatcher.GridInput);
        tokenLayer = LayerMask.GetMask("Item", "IngameTutorialTop");
        // Camera.main is looked up once here and reused for every raycast.
        mainCamera = Camera.main;
    }

    public void Execute() {

        if (Input.GetMouseButtonDown(0)) {
            EmitGeneralInput();



            var hit = Physics2D.Raycast(mainCamera.ScreenToWorldPoint(
                                            Input.mousePosition), Vector2.zero,
                                            100.0f, tokenLayer.value);

            if (hit.collider != null) {
                var position = hit.collider.transform.position;

                var inputEntity = inputContext.CreateEntity();
                // Convert.ToInt32 rounds to nearest with ties to even, so 2.5 becomes 2 and 3.5
                // becomes 4.
                inputEntity.AddGridInput(Convert.ToInt32(position.x), Convert.ToInt32(position.y));
                inputEntity.isTouchDown = true;

            }
        }

        else if (Input.GetMouseButtonUp(0)) {

            // No layer mask, so any 2D collider under the pointer produces a TouchUp.
            var hit = Physics2D.Raycast(mainCamera.ScreenToWorldPoint(
                Input.mousePosition), Vector2.zero,
                100.0f);


            if (hit.collider != null) {
                var position = hit.collider.transform.position;

                var inputEntity = inputContext.CreateEntity();
                inputEntity.AddGridInput((int) position.x, (int)position.y);
                inputEntity.isTouchUp = true;
            }


        }
    }

    private void EmitGeneralInput() {
        var input = mainCamera.ScreenToWorldPoint(Input.mousePosition);
        var inputEntity = inputContext.CreateEntity();
        inputEntity.AddGeneralInput(input.x, input.y);
    }

    public void Cleanup() {
        foreach (var entity in inputs.GetEntities()) {
            entity.Destroy();
        }
    }
}
