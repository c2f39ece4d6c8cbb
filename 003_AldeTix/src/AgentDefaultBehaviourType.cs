/// <summary>
/// Values in this enum must match IDs from the `MapAgentBehaviours_TH` tab in the
/// Map_Objects_PP.xlsx spreadsheet. The values will be shown in the inspector dropdown.
/// </summary>
public enum AgentDefaultBehaviourType {
    /// <summary>
    /// None is 0, so an unset serialized field means no behaviour.
    /// </summary>
    None = 0,
    Disabled = 164678,
    Idle = 783682,
    GoAroundRoom = 674423
}
