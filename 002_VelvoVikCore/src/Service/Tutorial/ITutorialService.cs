namespace VelvoVik.Core.Service.Tutorial
{
    /// <summary>
    /// Shows the tutorials as their triggers fire and records the completed ones in the user
    /// state; it works through events (TutorialProgressEvent in, ShowTutorialEvent out).
    /// </summary>
    public interface ITutorialService : ISharedService
    {
    }
}
