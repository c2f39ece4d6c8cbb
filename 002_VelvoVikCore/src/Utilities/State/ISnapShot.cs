/*
 * Pushes or pops state snapshots of type StateType.
 */
namespace VelvoVik.Core.Utilities.State
{
    public interface ISnapShot<StateType>
    {
        void Push(StateType newState);

        void Pop();
    }
}
