using UnityEngine;

/// <summary>
/// Sets the ingame framerate while helper script is enabled.
/// 
/// Note: Framerate that is set here is based on build settings.
/// </summary>
public class IngameVariableFramerateSetter : MonoBehaviour
{
  private VariableFramerateEntity request;

  private void OnEnable()
  {
    // Tags the request with this GameObject so it can be identified.
    object userData = gameObject;
    request = Contexts.sharedInstance.variableFramerate.CreateFramerateRequest(SettingsService.VariableFramerate.IngameDefault, userData);
  }

  private void OnDisable()
  {
    // Destroying the entity ends the request, so the framerate only applies while this component
    // is enabled.
    request.Destroy();
  }
}
