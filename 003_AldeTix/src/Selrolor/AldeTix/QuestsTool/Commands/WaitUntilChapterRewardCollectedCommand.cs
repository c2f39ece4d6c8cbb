/*
 * Captures the chapter complete dialog once at construction, when a UI manager exists, and waits
 * until that dialog's GameObject is inactive. Start, Update and FastForward do nothing.
 */
using AldeTix;
using UnityEngine;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class WaitUntilChapterRewardCollectedCommand : Command
    {
        private readonly ChapterCompleteDialog chapterCompleteDialog;
        
        public WaitUntilChapterRewardCollectedCommand()
        {
            if (Singleton<UIManager>.Instance != null)
            {
                // Captured when the command is built, not when it starts, so the dialog instance
                // present at construction is the one watched.
                this.chapterCompleteDialog =
                    Singleton<UIManager>.Instance.GetDialog<ChapterCompleteDialog>() as ChapterCompleteDialog;
            }
        }

        public override void Start()
        {
        }

        public override void Update()
        {
        }

        public override bool IsDone => !this.chapterCompleteDialog.gameObject.activeSelf;

        public override void FastForward()
        {
            
        }
    }
}
