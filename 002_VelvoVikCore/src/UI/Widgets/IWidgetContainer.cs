namespace VelvoVik.Core.UI.Widgets
{
	/// <summary>
	/// Marks a type that widget prefabs may be bound into (see WidgetInfo.target).
	/// </summary>
	public interface IWidgetContainer
	{
	}
}
