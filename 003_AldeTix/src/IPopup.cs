/*
 * Popup contract: set visibility, expose its GameObject and handle a close call.
 */
using UnityEngine;

public interface IPopup {
    void SetVisible(bool value);

    GameObject GetGO();

    void OnCallClosePopup();
}
