/*
 * Plays a named animation on a map object and waits for the controller's callback. Start passes a
 * callback that sets a flag, and IsDone returns that flag, so the command finishes when the
 * controller invokes the callback.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {

    using global::AldeTix.Scripts.MapObjects;
    using Selrolor.AldeTix.QuestsTool.Commands;
    using UnityEngine;

    public class PlayMapObjectAnimationCommand : Command
    {
        private string objectId;
        private string animationId;
        private bool objectLoadedAndStartedToAnimate;

        public PlayMapObjectAnimationCommand(string argObjectId, string argAnimationId)
        {
            this.objectId = argObjectId;
            this.animationId = argAnimationId;
        }

        public override void Start()
        {
            Singleton<MapObjectsController>.Instance.PlayAnimation(this.objectId, this.animationId, () =>
            {
                this.objectLoadedAndStartedToAnimate = true;
            });
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get { return this.objectLoadedAndStartedToAnimate; }
        }

        public override void FastForward()
        {
            // Only Appearing and Disappearing map to a saved visibility, compared
            // case-sensitively. Any other id logs an error and leaves the visibility as it was,
            // which the final log then reports.
            if (this.animationId.Equals("Appearing"))
            {
                GameData.UserState.MapObjects[this.objectId].Visibility = MapObjectStates.Visible;
            }
            else if (this.animationId.Equals("Disappearing"))
            {
                GameData.UserState.MapObjects[this.objectId].Visibility = MapObjectStates.NotVisible;
            }
            else
            {
                Debug.LogErrorFormat("Unknown animation id: '{0}'", this.animationId);
            }
            Debug.LogFormat("FastForward: Object '{0}' to state '{1}'",
                this.objectId, GameData.UserState.MapObjects[this.objectId].Visibility.ToString());
        }
    }
}
