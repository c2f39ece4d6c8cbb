/*
 * Marks a chapter as finished through the chapter-finished dispatcher service, then waits on saved
 * reward progress. Start and FastForward make the same FinishChapter call with the stored chapter
 * number and true, so skipping still records the finish.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {

        using global::AldeTix.Scripts.Quests;
        using global::AldeTix.Core.Service.State;

        public class FinishChapterCommand : Command
        {
            private int chapterNumber;

            public FinishChapterCommand(int argChapterNumber)
            {
                this.chapterNumber = argChapterNumber;
            }

            public override void Start()
            {
                ServiceRegistry.Get<ChapterFinishedEventDispatcherService>().FinishChapter(chapterNumber, true);
            }

            public override void Update()
            {
            }

            public override bool IsDone
            {
                get
                {
                    // Done once the chapter of the latest collected reward is no higher than the
                    // chapter the dispatcher reports for the reward: 3 against 4 is done, 5
                    // against 4 keeps waiting.
                    return ServiceLocator.UserState.ChapterOfLatestCollectedReward <= ServiceRegistry.Get<ChapterFinishedEventDispatcherService>().GetNumberOfChapterForReward();
                }
            }

            public override void FastForward()
            {
                ServiceRegistry.Get<ChapterFinishedEventDispatcherService>().FinishChapter(chapterNumber, true);
            }
        }
}
