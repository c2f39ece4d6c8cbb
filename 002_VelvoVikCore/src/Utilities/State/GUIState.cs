/*
 * Snapshot types for GUI.enabled, GUI.color and GUI.backgroundColor, so drawing code can change
 * one setting for a block and have it restored.
 */
using UnityEngine;

namespace VelvoVik.Core.Utilities.State
{
	public static class GUIState
	{
		public class Enabled : AbstractSnapShot<GUIState.Enabled, bool>
		{
			protected override bool CurrentState
			{
				get
				{
					return GUI.enabled;
				}
				set
				{
					GUI.enabled = value;
				}
			}
			
			public override void Push(bool newState)
			{
				// Combines with the current value, so a nested block can disable but never
				// re-enable: with GUI.enabled false, pushing true keeps it false.
				base.Push(newState && CurrentState);
			}
		}

		public class Color : AbstractSnapShot<GUIState.Color, UnityEngine.Color>
		{
			protected override UnityEngine.Color CurrentState
			{
				get
				{
					return GUI.color;
				}
				set
				{
					GUI.color = value;
				}
			}
		}

		public class BackgroundColor : AbstractSnapShot<GUIState.BackgroundColor, UnityEngine.Color>
		{
			protected override UnityEngine.Color CurrentState
			{
				get
				{
					return GUI.backgroundColor;
				}
				set
				{
					GUI.backgroundColor = value;
				}
			}
		}
	}
}
