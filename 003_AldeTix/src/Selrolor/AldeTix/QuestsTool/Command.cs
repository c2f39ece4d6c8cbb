/*
 * Abstract quest step: Start begins it, per-frame Update advances it, IsDone is polled,
 * FastForward is the skip path.
 */
namespace Selrolor.AldeTix.QuestsTool
{
    public abstract class Command
    {
        public abstract void Start();
        public abstract void Update();
        public abstract bool IsDone { get; }
        public abstract void FastForward();
    }
}
