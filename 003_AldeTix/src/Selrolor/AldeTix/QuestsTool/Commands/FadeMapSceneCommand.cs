/*
 * Starts the map scene fade through the UI manager's fade mediator when the command starts, then
 * reports itself done at once; fast-forwarding skips the fade entirely.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {

    using global::AldeTix.Scripts.UI;

    public class FadeMapSceneCommand : Command {

        public FadeMapSceneCommand()
        {
        }

        public override void Start()
        {
            Singleton<UIManager>.Instance.FadeInOutEffectMediator.FireFade();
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
