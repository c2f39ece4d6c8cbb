/*
 * Declares an observable settable enabled flag with an explicit call to notify listeners.
 */
using VelvoVik.Core.Model;

namespace VelvoVik.Core.Service.Notifications
{
    public interface INotificationSettings : IObservable<Observable>
    {
        bool enabled { get; set; }
        void NotifyListeners();
    }
}
