/*
 * Read access to quest descriptions by id or all at once, last-quest-of-chapter checks,
 * per-chapter completion as a float, and readiness.
 */
using System.Collections.Generic;

namespace Selrolor.AldeTix.QuestsTool {
  public interface IQuestsInfoProvider {

    bool Exists(string questId);

    QuestDescription GetDescription(string questId);
    List<QuestDescription> GetAllDescriptions();

    bool IsLastQuestOfChapter(string questId);

    bool IsReady { get; }

    float GetCompletionStateOfChapter(int chapterNumber);
  }
}
