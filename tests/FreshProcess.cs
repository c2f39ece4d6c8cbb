using System.Collections;
using System.Reflection;

/// <summary>
/// The game's own static state, as a new process starts it: no scene switch behind it, no service
/// locator, a quests tool not yet initialized, no loading screen counted as shown, no reachability
/// ping pending, no map drag or pinch seen.
/// </summary>
internal static class FreshProcess
{
	public static void ResetGameStatics()
	{
		const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
		typeof(AldeTix.Services.SceneTransitionService).GetField("lastRequestedSceneName", flags).SetValue(null, null);
		typeof(Selrolor.AldeTix.QuestsTool.QuestsTool).GetField("instance", flags).SetValue(null, null);
		typeof(AldeTix.Core.Service.State.ServiceLocator).GetField("instance", flags).SetValue(null, null);
		((IList)typeof(LoadingImageMediator).GetField("shownMediators", flags).GetValue(null)).Clear();
		typeof(AldeTix.Scripts.NetworkHelper).GetField("currentlyPinging", flags).SetValue(null, false);
		typeof(MapMover).GetField("latestTimeWithDrag", flags).SetValue(null, 0f);
		typeof(MapMover).GetField("latestTimeWithScale", flags).SetValue(null, 0f);
	}
}
