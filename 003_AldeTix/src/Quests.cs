using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;
using UnityEngine;

/// <summary>
/// Quests here is the object that hold all the high level information on the quests
/// An internal quest is accessed as
///
/// GameData.Quests["quest_id"]
///
/// Where the quest id is any of the keys in the object below.
/// </summary>
public class Quests : StateHandler
{
  public override string Key
  {
    get { return "quests"; }
  }

  private Dictionary<string, QuestData> questsDataMap = new Dictionary<string, QuestData>();

  /// <summary>
  /// A quest is created on first access, so ContainsQuestData is only true for quests already
  /// looked up.
  /// </summary>
  public QuestData this[string questId]
  {
    get
    {
      if (!questsDataMap.ContainsKey(questId))
      {
        questsDataMap[questId] = factory.CreateAndRegisterAsChild<QuestData>(questId, NotifyListenersCallback, state, children);
      }

      return questsDataMap[questId];
    }
  }

  /// <summary>
  /// Only quests that have been accessed are reset to Inactive.
  /// </summary>
  public void Reset()
  {
    foreach (QuestData quest in questsDataMap.Values)
    {
      quest.Status = QuestStatusId.Inactive;
    }
  }

  public bool ContainsQuestData(string questId)
  {
    return questsDataMap.ContainsKey(questId);
  }


  /// <summary>
  /// If several quests are active, the last one in dictionary enumeration wins. If none are active,
  /// this returns an empty string.
  /// </summary>
  public string GetActiveQuest()
  {
    string activeQuest = string.Empty;

    var act = questsDataMap.Where(x => x.Value.Status == QuestStatusId.Active || x.Value.Status == QuestStatusId.JustActivated);

    foreach (var item in act)
    {
        activeQuest = item.Key;
    }
    
    return activeQuest;
  }
}
