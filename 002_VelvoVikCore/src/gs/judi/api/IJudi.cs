/*
 * Exposes a single string ID.
 */
namespace gs.judi.api
{
    public interface IJudi
    {
        string GetID();
    }
}
