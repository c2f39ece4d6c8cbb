/*
 * Declares a read-only achievement id string for analytics event types.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
	public interface IAchievementId
	{
		string AchievementId { get; }
	}
}
