/*
 * While enabled, holds a framerate request with the inspector-set Framerate for this object;
 * disabling destroys it, ending the request.
 */
using UnityEngine;

public class VariableFramerateSetter : MonoBehaviour
{
    VariableFramerateEntity request;

    public int Framerate = VariableFramerateConstants.DefaultFramerate;

    private void OnEnable() {
        var owner = gameObject;
        request = Contexts.sharedInstance.variableFramerate.CreateFramerateRequest(Framerate, owner);
    }

    private void OnDisable() {
        request.Destroy();
    }
}
