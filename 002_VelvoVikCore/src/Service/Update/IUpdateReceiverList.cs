/*
 * Adds and removes targets; T is contravariant (in), so a list typed for a base type can stand in
 * where a derived type is expected.
 */
namespace VelvoVik.Core.Service.Update
{
    public interface IUpdateReceiverList<in T>
    {
        void Add(T target);
        void Remove(T target);
    }
}
