/*
 * Runs the action with the cast target only when target is a T; a null target never matches.
 */
using System;


public static class ObjectExtensions
{
    public static void DoAs<T>(this object target, Action<T> action)
    {
        if (target is T)
        {
            action((T)target);
        }
    }
}
