/// <summary>
/// Three dialog priority levels, ordered Low 0, Medium 1, High 2.
/// </summary>
public enum DialogPriority {
    Low,
    Medium,
    High
}
