/// <summary>
/// Quest lifecycle states with explicit values 0 to 7, None being 0.
/// </summary>
public enum QuestStatusId {
    None = 0,
    Inactive = 1,
    JustActivated = 2,
    Active = 3,
    TimeRunning = 4,
    ReadyToFinish = 5,
    JustFinished = 6,
    Finished = 7
}
