/// <summary>
/// Creates entities in the variable-framerate context that carry a framerate request, optionally
/// tagged with caller userdata. The timed overload builds on the first one and adds a timer that
/// starts at zero and runs for the given duration.
/// </summary>
public static class CreateFramerateRequestExtension
{
  public static VariableFramerateEntity CreateFramerateRequest(this VariableFramerateContext context, int framerate, object userdata = null)
  {
    var request = context.CreateEntity();
    request.AddFramerateRequest(framerate);

    if (userdata != null)
    {
      request.AddFramerateRequestUserdata(userdata);
    }

    return request;
  }

  public static VariableFramerateEntity CreateFramerateRequest(this VariableFramerateContext context, int framerate, float duration, object userdata = null)
  {
    var request = context.CreateFramerateRequest(framerate, userdata);
    request.AddFramerateRequestTimer(0f, duration);

    return request;
  }
}
