/// <summary>
/// Explicit values 0 to 2, so a default-initialized value reads as Active.
/// </summary>
public enum EOCStatus {
    Active = 0,
    Ended = 1,
    Expired = 2,
}
