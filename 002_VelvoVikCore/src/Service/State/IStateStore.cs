/*
 * Declares ISessions, which exposes session count, install date, app version and rating request
 * history, and ITutorials, which tracks completion by tutorial name and can reset it.
 */
using VelvoVik.Core.State;

namespace VelvoVik.Core.Service.State
{
    public interface ISessions
    {
        bool FirstSession { get; }
        bool HasRated { get; }
        string LastAppVersion { get; set; }
        string LastRatedVersion { get; set; }
        long LastRateRequestDate { get; set; }
        long LastRateRequestSession { get; set; }
        long SessionCount { get; }
        long InstallDate { get;}
    }

    public interface ITutorials
    {
        bool HasCompleted(string tutorialName);

        void MarkCompleted(string tutorialName);

        void Reset();
    }
}
