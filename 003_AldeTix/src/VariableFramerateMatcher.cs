/// <summary>
/// Provides lazily built, cached matchers for each VariableFramerate component, plus pass-through
/// factories for combined AllOf and AnyOf matchers. Each single-component property creates its
/// matcher on first read, attaches the context's component names, and returns that same instance on
/// later reads. The combining methods build a fresh matcher on every call, so callers that use them
/// often should keep the result.
/// </summary>
public sealed class VariableFramerateMatcher {

    /// <summary>
    /// Null until FramerateRequest is first read, then it holds the cached matcher.
    /// </summary>
    static Entitas.IMatcher<VariableFramerateEntity> _matcherFramerateRequest;

    public static Entitas.IMatcher<VariableFramerateEntity> FramerateRequest {
        get {
            // Built once, so every later caller shares the same matcher instance.
            if (_matcherFramerateRequest == null) {
                var matcher = (Entitas.Matcher<VariableFramerateEntity>)Entitas.Matcher<VariableFramerateEntity>.AllOf(VariableFramerateComponentsLookup.FramerateRequest);
                // Attaching the names lets the matcher's string form show component names instead
                // of bare indices.
                matcher.componentNames = VariableFramerateComponentsLookup.componentNames;
                _matcherFramerateRequest = matcher;
            }

            return _matcherFramerateRequest;
        }
    }

    /// <summary>
    /// Cache for the FramerateRequestTimer matcher, filled on first access.
    /// </summary>
    static Entitas.IMatcher<VariableFramerateEntity> _matcherFramerateRequestTimer;

    public static Entitas.IMatcher<VariableFramerateEntity> FramerateRequestTimer {
        get {
            if (_matcherFramerateRequestTimer == null) {
                var matcher = (Entitas.Matcher<VariableFramerateEntity>)Entitas.Matcher<VariableFramerateEntity>.AllOf(VariableFramerateComponentsLookup.FramerateRequestTimer);
                matcher.componentNames = VariableFramerateComponentsLookup.componentNames;
                _matcherFramerateRequestTimer = matcher;
            }

            return _matcherFramerateRequestTimer;
        }
    }

    /// <summary>
    /// Cache for the FramerateRequestUserdata matcher, filled on first access.
    /// </summary>
    static Entitas.IMatcher<VariableFramerateEntity> _matcherFramerateRequestUserdata;

    public static Entitas.IMatcher<VariableFramerateEntity> FramerateRequestUserdata {
        get {
            if (_matcherFramerateRequestUserdata == null) {
                var matcher = (Entitas.Matcher<VariableFramerateEntity>)Entitas.Matcher<VariableFramerateEntity>.AllOf(VariableFramerateComponentsLookup.FramerateRequestUserdata);
                matcher.componentNames = VariableFramerateComponentsLookup.componentNames;
                _matcherFramerateRequestUserdata = matcher;
            }

            return _matcherFramerateRequestUserdata;
        }
    }

    /// <summary>
    /// Not cached: a new matcher is built each call from indices in
    /// VariableFramerateComponentsLookup.
    /// </summary>
    public static Entitas.IAllOfMatcher<VariableFramerateEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<VariableFramerateEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers. For example, AllOf(FramerateRequest, FramerateRequestTimer)
    /// matches only entities that carry both components.
    /// </summary>
    public static Entitas.IAllOfMatcher<VariableFramerateEntity> AllOf(params Entitas.IMatcher<VariableFramerateEntity>[] matchers) {
        return Entitas.Matcher<VariableFramerateEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities that have at least one of the given component indices. Like AllOf, it is
    /// rebuilt on each call.
    /// </summary>
    public static Entitas.IAnyOfMatcher<VariableFramerateEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<VariableFramerateEntity>.AnyOf(indices);
    }

    /// <summary>
    /// For example, AnyOf(FramerateRequest, FramerateRequestUserdata) matches an entity that has
    /// either component.
    /// </summary>
    public static Entitas.IAnyOfMatcher<VariableFramerateEntity> AnyOf(params Entitas.IMatcher<VariableFramerateEntity>[] matchers) {
        return Entitas.Matcher<VariableFramerateEntity>.AnyOf(matchers);
    }
}
