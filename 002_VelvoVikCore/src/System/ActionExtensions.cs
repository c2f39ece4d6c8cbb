/*
 * Null-tolerant invoke helpers for Action delegates. InvokeIf runs an action only when a condition
 * holds, and returns an InvokeResult whose Else runs a second action in the opposite case.
 */
using System;

namespace System
{
	public static class ActionExtensions
	{
		public static void SafeInvoke(this Action action)
		{
			if (action != null)
			{
				action();
			}
		}

		public static void SafeInvoke<T>(this Action<T> action, T parameter)
		{
			if (action != null)
			{
				action(parameter);
			}
		}

		public static void SafeInvoke<T, U>(this Action<T, U> action, T parameter, U parameter2)
		{
			if (action != null)
			{
				action(parameter, parameter2);
			}
		}

		/// <summary>
		/// Result is false both when the condition failed and when the action was null, so Else
		/// also runs when a true condition met a null action.
		/// </summary>
		public struct InvokeResult
		{
			public InvokeResult(bool result) : this()
			{
				Result = result;
			}

			public bool Result
			{
				get;
				private set;
			}

			public void Else(Action action)
			{
				InvokeIf(action, !Result);
			}

			public void Else<T>(Action<T> action, T parameter)
			{
				InvokeIf(action, !Result, parameter);
			}
		}

		public static InvokeResult InvokeIf(this Action action, bool condition)
		{
			var result = new InvokeResult(condition && action != null);
			if (result.Result)
			{
				action();
			}
			return result;
		}

		public static InvokeResult InvokeIf<T>(this Action<T> action, bool condition, T parameter)
		{
			var result = new InvokeResult(condition && action != null);
			if (result.Result)
			{
				action.SafeInvoke(parameter);
			}
			return result;
		}
	}
}
