/*
 * Dialog contract: set visibility, expose its GameObject, close (manual by default) and hold an
 * open flag.
 */
using UnityEngine;

public interface IDialog {
    void SetVisible(bool value);

    GameObject GetGO();

    void OnCallCloseDialog(bool isManual = true);

    bool IsOpened { get; set; }
}
