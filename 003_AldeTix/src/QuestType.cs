/// <summary>
/// Six quest kinds, from NormalQuest at 0 to DayEndQuest at 5.
/// </summary>
public enum QuestType {
    NormalQuest,
    StepQuest,
    TimedQuest,
    StepTimedQuest,
    EndChapterQuest,
    DayEndQuest
}
