/*
 * While enabled, holds a framerate request at the map default for this object, and destroys it on
 * disable.
 */
using UnityEngine;

public class MapVariableFramerateSetter : MonoBehaviour
{
    VariableFramerateEntity request;
    private void OnEnable() {
        var owner = gameObject;
        request = Contexts.sharedInstance.variableFramerate.CreateFramerateRequest(SettingsService.VariableFramerate.MapDefault, owner);
    }

    private void OnDisable() {
        request.Destroy();
    }
}
