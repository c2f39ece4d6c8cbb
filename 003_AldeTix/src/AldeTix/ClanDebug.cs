/*
 * Thin static wrappers that send clan log text, errors and JSON dumps of objects to Unity's debug
 * console.
 */
using UnityEngine;

namespace AldeTix
{
   	public static class ClanDebug
	{
		public static void Log (string text)
		{
			Debug.Log(text);
		}   

		public static void LogError (string text)
		{
			Debug.LogError(text);
		}   

		public static void DumpJson (object obj)
		{
			Log(VelvoVik.Core.Utilities.JSON.WriteString(obj));
		}
	}
}
