/*
 * Service that exposes whether it is loaded.
 */
namespace SRF.Service {
    public interface IAsyncService {
        bool IsLoaded { get; }
    }
}
