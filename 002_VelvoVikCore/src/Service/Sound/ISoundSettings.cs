/*
 * Observable music and sound-effect toggles; NotifyListeners pushes changes to observers.
 */
using VelvoVik.Core.Model;

namespace VelvoVik.Core.Service.Sound
{
    public interface ISoundSettings : IObservable<Observable>
    {
        bool musicOn { get; set; }

        bool sfxOn { get; set; }

        void NotifyListeners();
    }
}
