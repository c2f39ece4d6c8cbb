/*
 * Hides the context background dialog's background when started and reports done at once;
 * fast-forward does nothing.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands
{
    using global::AldeTix.Scripts.UI;

    public class HideConversationBackgroundCommand : Command
    {
        public HideConversationBackgroundCommand()
        {
        }

        public override void Start()
        {
            // If the dialog returned is not a ContextBackgroundDialog, the as cast yields null and
            // the next call throws.
            ContextBackgroundDialog contextBgDialog = Singleton<UIManager>.Instance.GetDialog<ContextBackgroundDialog>() as ContextBackgroundDialog;
            contextBgDialog.HideBackground(true);
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get { return true; }
        }

        public override void FastForward()
        {
        }
    }

}
