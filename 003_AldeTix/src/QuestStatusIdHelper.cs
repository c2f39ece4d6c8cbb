/// <summary>
/// Groups quest statuses: JustActivated and Active count as active, JustFinished and Finished as
/// finished, and any other status is neither.
/// </summary>
public static class QuestStatusIdHelper
{
    public static bool IsActive(QuestStatusId statusId)
    {
        return statusId == QuestStatusId.JustActivated || statusId == QuestStatusId.Active;
    }

    public static bool IsFinished(QuestStatusId statusId)
    {
        return statusId == QuestStatusId.JustFinished || statusId == QuestStatusId.Finished;
    }
}
