/*
 * Stores tutorial completion flags, one boolean per tutorial name in this handler's state; names
 * never marked read as not completed, and Reset clears every flag.
 */
using VelvoVik.Core.State;

namespace AldeTix.Core.Service.State
{
  /// <summary>
  /// Saved tutorial flag
  /// </summary>
  public class Tutorials : StateHandler
  {
    public override string Key
    {
      get { return "Tutorials"; }
    }

    public bool HasCompleted(string tutorialName)
    {
      return GetValue(tutorialName, false);
    }

    public void MarkCompleted(string tutorialName)
    {
      SetValue(tutorialName, true);
    }

    public void Reset()
    {
      state.Clear();
    }
  }
}
