/*
 * Returns the time of a curve's last key; the curve needs at least one key.
 */
using UnityEngine;

namespace VelvoVik.Core.Utilities.Extensions
{
	public static class AnimationCurveExtensions
	{
		public static float EndTime(this AnimationCurve curve)
		{
			var keys = curve.keys;
			return keys[keys.Length - 1].time;
		}
	}
}
