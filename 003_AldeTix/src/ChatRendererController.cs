/*
 * A singleton that drives the left and right sides of the dialog view. For each piece of dialog
 * data it toggles each side's model renderer, selects the named character and moves each camera
 * according to its behavior. It can also gather every IAnimableCharacter beneath it.
 */
using System.Collections.Generic;
using System.Linq;


using Selrolor.AldeTix.QuestsTool.Commands;

using AldeTix.Map.UI;
using AldeTix.Scripts.CharacterAction;
using AldeTix.Scripts.Enums;

using UnityEngine;

public class ChatRendererController : Singleton<ChatRendererController> {
    [SerializeField]
    private ChatModelRenderer leftModelRenderer;
    [SerializeField]
    private ChatModelRenderer rightModelRenderer;

    [SerializeField]
    private DialogueCamera leftCamera;
    [SerializeField]
    private DialogueCamera rightCamera;

    private void Awake() {
        Reload();
    }

    public void SetAnimationsForRenderers(ShowDialogCommand.DialogData dialogData) {
        // NotVisible deactivates the whole side's renderer without touching its characters. Any
        // other behavior activates it and shows the named character.
        if (dialogData.LeftCharacterBehavior != ChatBehaviors.NotVisible) {
            leftModelRenderer.gameObject.SetActive(true);
            leftModelRenderer.ShowCharacter(dialogData.LeftCharacterName);
        } else {
            leftModelRenderer.gameObject.SetActive(false);
        }

        if (dialogData.RightCharacterBehavior != ChatBehaviors.NotVisible) {
            rightModelRenderer.gameObject.SetActive(true);
            rightModelRenderer.ShowCharacter(dialogData.RightCharacterName);
        } else {
            rightModelRenderer.gameObject.SetActive(false);
        }
    }

    public List<IAnimableCharacter> GetAnimableCharacters() {
        // includeInactive is set so characters on hidden sides are returned too.
        var characters = GetComponentsInChildren<IAnimableCharacter>(includeInactive: true).ToList();
        return characters;
    }

    /// <summary>
    /// Side is tested bit by bit, so a value with both the Left and Right bits set toggles both
    /// cameras.
    /// </summary>
    public void SetCamerasActive(Side side, bool active) {
        if ((side & Side.Left) == Side.Left) {
            leftCamera.Display(active);
        }

        if ((side & Side.Right) == Side.Right) {
            rightCamera.Display(active);
        }
    }

    /// <summary>
    /// Each camera gets its own side's behavior. NotVisible also deactivates that camera.
    /// </summary>
    public void SetCamerasPositionAction(ShowDialogCommand.DialogData data) {
        leftCamera.SetBehavior(data.LeftCharacterBehavior);
        rightCamera.SetBehavior(data.RightCharacterBehavior);
    }
}
