/*
 * Opens the context background dialog through the UI manager and has it show a background by key
 * on the left or right. The step finishes at once; skipping shows nothing.
 */
using AldeTix;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowConversationBackgroundCommand : Command
    {
        private readonly bool showOnRightSide;
        private readonly string backgroundKey;

        /// <summary>
        /// The right flag becomes showOnRightSide: true places the background on the right, false
        /// on the left.
        /// </summary>
        public ShowConversationBackgroundCommand(string backgroundKey, bool right)
        {
            this.backgroundKey = backgroundKey;
            showOnRightSide = right;
        }

        public override void Start()
        {
            ContextBackgroundDialog dialog =
                Singleton<UIManager>.Instance.OpenDialog<ContextBackgroundDialog>() as ContextBackgroundDialog;

            dialog.ShowBackground(showOnRightSide, backgroundKey);
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
        }
    }
}
