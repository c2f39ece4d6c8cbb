/*
 * Holds a fixed set of dialog characters keyed by name and shows one of them at a time.
 * ShowCharacter walks every entry, activating the matching character and deactivating all others.
 * Unassigned entries are logged instead of toggled.
 */
using System.Collections.Generic;

using UnityEngine;

public class ChatModelRenderer : MonoBehaviour {
    [SerializeField]
    private AldeTix.Map.UI.ChatRenderer.DialogCharacter protagonistAnimator;
    [SerializeField]
    private AldeTix.Map.UI.ChatRenderer.DialogCharacter deliveryGuyAnimator;
    [SerializeField]
    private AldeTix.Map.UI.ChatRenderer.DialogCharacter ownerAnimator;
    [SerializeField]
    private AldeTix.Map.UI.ChatRenderer.DialogCharacter handymanAnimator;
    [SerializeField]
    private AldeTix.Map.UI.ChatRenderer.DialogCharacter catAnimator;
    [SerializeField]
    private AldeTix.Map.UI.ChatRenderer.DialogCharacter inspectorAnimator;
    [SerializeField]
    private AldeTix.Map.UI.ChatRenderer.DialogCharacter bruceAnimator;

    /// <summary>
    /// Built in Awake from the serialized fields. The keys are the ids that ShowCharacter compares,
    /// with case-sensitive string equality.
    /// </summary>
    private Dictionary<string, AldeTix.Map.UI.ChatRenderer.DialogCharacter> charactersMap;

    private void Awake() {
        charactersMap = new Dictionary<string, AldeTix.Map.UI.ChatRenderer.DialogCharacter> {
            { "Protagonist", protagonistAnimator },
            { "DeliveryGuy", deliveryGuyAnimator },
            { "Owner", ownerAnimator },
            { "Handyman", handymanAnimator },
            { "Cat", catAnimator },
            { "Inspector", inspectorAnimator },
            { "Bruce", bruceAnimator }
        };
    }

    /// <summary>
    /// Example: "Cat" activates the cat and deactivates the other six. An id matching no key hides
    /// them all. Every null slot is logged on every call.
    /// </summary>
    public void ShowCharacter(string characterId) {
        foreach (var kvp in charactersMap) {
            if (kvp.Value != null) {
                if (kvp.Key == characterId) {
                    kvp.Value.gameObject.SetActive(true);
                }
                else {
                    kvp.Value.gameObject.SetActive(false);
                }
            }
            else {
                Debug.LogErrorFormat("No character found for key {0}", kvp.Key);
            }
        }
    }
}
