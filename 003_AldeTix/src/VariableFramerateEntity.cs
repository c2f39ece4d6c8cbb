/// <summary>
/// Typed entity for the VariableFramerate context, with accessors for three components: a framerate
/// request value, a request timer holding a running timer and a duration, and an arbitrary userdata
/// object. Each component gets a getter, a has-check, and Add, Replace and Remove methods, all
/// keyed by the component's index in VariableFramerateComponentsLookup. Add and Replace both get a
/// component instance from CreateComponent and set every field before handing it to AddComponent or
/// ReplaceComponent. Callers check the matching has-property before reading a getter, since the
/// getter only casts whatever is stored at that index.
/// </summary>
public sealed class VariableFramerateEntity : Entitas.Entity {

    /// <summary>
    /// Casts the component stored at the FramerateRequest index, so read it only after
    /// hasFramerateRequest reports true.
    /// </summary>
    public FramerateRequestComponent framerateRequest { get { return (FramerateRequestComponent)GetComponent(VariableFramerateComponentsLookup.FramerateRequest); } }
    public bool hasFramerateRequest { get { return HasComponent(VariableFramerateComponentsLookup.FramerateRequest); } }

    /// <summary>
    /// Use this when the entity has no FramerateRequest yet. Use ReplaceFramerateRequest when one
    /// may already be attached, because Entitas's AddComponent rejects an index that is already
    /// filled.
    /// </summary>
    public void AddFramerateRequest(int newValue) {
        var index = VariableFramerateComponentsLookup.FramerateRequest;
        var component = CreateComponent<FramerateRequestComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component with the value and swaps it in through ReplaceComponent, which also
    /// adds it when it is missing.
    /// </summary>
    public void ReplaceFramerateRequest(int newValue) {
        var index = VariableFramerateComponentsLookup.FramerateRequest;
        var component = CreateComponent<FramerateRequestComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFramerateRequest() {
        RemoveComponent(VariableFramerateComponentsLookup.FramerateRequest);
    }

    public FramerateRequestTimerComponent framerateRequestTimer { get { return (FramerateRequestTimerComponent)GetComponent(VariableFramerateComponentsLookup.FramerateRequestTimer); } }
    public bool hasFramerateRequestTimer { get { return HasComponent(VariableFramerateComponentsLookup.FramerateRequestTimer); } }

    /// <summary>
    /// Both fields are set independently. For example, AddFramerateRequestTimer(0f, 2f) stores
    /// Timer 0 and Duration 2.
    /// </summary>
    public void AddFramerateRequestTimer(float newTimer, float newDuration) {
        var index = VariableFramerateComponentsLookup.FramerateRequestTimer;
        var component = CreateComponent<FramerateRequestTimerComponent>(index);
        component.Timer = newTimer;
        component.Duration = newDuration;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both floats are written again on each call, so a caller that only advances Timer must pass
    /// the current Duration back in, e.g. ReplaceFramerateRequestTimer(t + dt,
    /// framerateRequestTimer.Duration).
    /// </summary>
    public void ReplaceFramerateRequestTimer(float newTimer, float newDuration) {
        var index = VariableFramerateComponentsLookup.FramerateRequestTimer;
        var component = CreateComponent<FramerateRequestTimerComponent>(index);
        component.Timer = newTimer;
        component.Duration = newDuration;
        ReplaceComponent(index, component);
    }

    public void RemoveFramerateRequestTimer() {
        RemoveComponent(VariableFramerateComponentsLookup.FramerateRequestTimer);
    }

    public FramerateRequestUserdataComponent framerateRequestUserdata { get { return (FramerateRequestUserdataComponent)GetComponent(VariableFramerateComponentsLookup.FramerateRequestUserdata); } }
    public bool hasFramerateRequestUserdata { get { return HasComponent(VariableFramerateComponentsLookup.FramerateRequestUserdata); } }

    /// <summary>
    /// The value is typed as object, so it can hold any reference or a boxed value type. Readers
    /// must cast it back to the type they stored.
    /// </summary>
    public void AddFramerateRequestUserdata(object newValue) {
        var index = VariableFramerateComponentsLookup.FramerateRequestUserdata;
        var component = CreateComponent<FramerateRequestUserdataComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFramerateRequestUserdata(object newValue) {
        var index = VariableFramerateComponentsLookup.FramerateRequestUserdata;
        var component = CreateComponent<FramerateRequestUserdataComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFramerateRequestUserdata() {
        RemoveComponent(VariableFramerateComponentsLookup.FramerateRequestUserdata);
    }
}
