/*
 * A quest record kept as state. Status is stored as a long with a default of 1, and every status
 * write raises a static change event. The start time is written as epoch milliseconds and read
 * back through EndOfContentHelper.FromUnixTime.
 */
using System;
using gs.util;
using VelvoVik.Core.State;

public class QuestData : StateHandler
{
  public static Action<QuestData> OnAnyQuestStatusChange;

  public QuestStatusId Status
  {
    get
    {
      var value = (QuestStatusId)GetValue("status", 1L);
      return value;
    }
    set
    {
      SetValue("status", (long)value);

      OnAnyQuestStatusChange.SafeInvoke(this);
    }
  }

  public DateTime StartTime
  {
    get
    {
      var unixTime = GetValue("start-time", 0L);
      return EndOfContentHelper.FromUnixTime(unixTime);
    }

    set
    {
      SetValue("start-time", value.EpochMilliseconds());
    }
  }
}
