/*
 * Shows the chapter start presentation with a number and description through the chapter start
 * dispatcher service. It then waits until that service reports the chapter dialog closed.
 * FastForward shows nothing, but IsDone still reads the service's flag.
 */
using AldeTix.Scripts;
using AldeTix.Scripts.Quests;
using UnityEngine;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class StartChapterCommand : Command
    {
        private int chapterNumber;
        private string chapterDescText;
        private string characterAnim;
        private string characterId;

        public StartChapterCommand(
            int argChapterNumber,
            string argChapterDescText,
            string argCharacterId,
            string argCharacterBehaviourId)
        {
            chapterNumber = argChapterNumber;
            chapterDescText = argChapterDescText;
            characterId = argCharacterId;
            characterAnim = argCharacterBehaviourId;
        }

        public override void Start()
        {
            ServiceRegistry.Get<ChapterStartEventDispatcherService>().ShowChapterStart(chapterNumber, chapterDescText);
        }

        public override void Update()
        {
        }

        /// <summary>
        /// Polls the service on each check; the command holds no completion state of its own.
        /// </summary>
        public override bool IsDone => ServiceRegistry.Get<ChapterStartEventDispatcherService>().IsChapterDialogClosed;

        public override void FastForward()
        {
        }
    }
}
