/*
 * Persists a map object's visibility, stored as long under "isVisible", and its selection; setting
 * the selection also records the current UTC tick count as last input, so ResetOption touches that
 * timestamp too.
 */
using VelvoVik.Core.State;
using System;

/// <summary>
/// Stores the selection state of a Decor object (primarily used for Map).
/// </summary>
public class MapObjectData : StateHandler
{
	public MapObjectStates Visibility {
		get 
		{
			var states = (MapObjectStates) GetValue("isVisible", (long) MapObjectStates.NotSpecified);
			return states;
		}
		set 
		{
			SetValue("isVisible", (long) value);
		}
	}
	
	public long CurrentSelection {
		get
		{
			var sel = GetValue("selection", 0L);
			return sel;
		}
		set
		{
			UpdateLastInput();
			SetValue("selection", value);
		}
	}
	
	public void UpdateLastInput()
	{
		SetValue("lastInput", DateTime.UtcNow.Ticks);
	}

	public void ResetOption()
	{
		CurrentSelection = 0;
		Visibility = MapObjectStates.NotSpecified;
	}
}
