/*
 * Keeps a list of unlocked area ids under a single entry, named after Key, inside this handler's
 * state, and reports unlocks through a public callback.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.State;

namespace AldeTix.Core.Service.State
{
  public sealed class UnlockedArea : StateHandler
  {
    public override string Key
    {
      get { return "UnlockedAreas"; }
    }

    public Action<string> OnAnyAreaUnlock;

    public void UnlockArea(string areaId)
    {
      var value = GetValue<List<object>>(Key, new List<object>());

      if (!value.Contains(areaId))
      {
        value.Add(areaId);
        SetValue(Key, value);
      }

      // The callback fires even when the id was already in the list, so listeners also see
      // repeated unlocks.
      OnAnyAreaUnlock?.Invoke(areaId);
    }

    public bool IsUnlocked(string areaId)
    {
      var value = GetValue<List<object>>(Key, new List<object>());

      return value.Contains(areaId);
    }

    public void Reset()
    {
      state.Clear();
    }
  }
}
