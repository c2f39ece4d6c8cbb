using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace AldeTix.Map.UI
{
  /// <summary>
  /// Multi type prefab pool
  ///
  /// The order of the prefab array must be the same as the type indexing that you want to use,
  /// use the default int
  /// </summary>
  public class RowMultiPrefabPool<T> where T : MonoBehaviour
  {
    private RowPrefabPool<T>[] pools;

    /// <summary>
    /// The order of this pf array determines the indexing
    /// </summary>
    public RowMultiPrefabPool(Transform area, Action<T> clr, params T[] prefabs)
    {
      // Index i uses prefabs[i], one pool per prefab.
      pools = prefabs.Select(prefab => new RowPrefabPool<T>(prefab, area, clr)).ToArray();
    }

    public RowPrefabPool<T> this[int i]
    {
      get { return pools[i]; }
    }

    public RowPrefabPool<T> this[bool i]
    {
      // The bool indexer needs at least two prefabs: false maps to 0 and true maps to 1.
      get { return pools[i ? 1 : 0]; }
    }

    public RowPrefabPool<T> Get<TEnum>(TEnum i) where TEnum : struct, IComparable
    {
      // Uses the enum's underlying value as the index, so the enum order has to match the prefab
      // order.
      return this[(int) (object) i];
    }

    public void Clear()
    {
      pools.ForEach(pool => pool.Clear());
    }
  }

  /// <summary>
  /// Simple prefab pool for a single row
  /// </summary>
  public class RowPrefabPool<T> where T : MonoBehaviour
  {
    private readonly T                prefab;
    private readonly Transform        targetArea;
    private readonly List<T>          visible;
    private readonly List<T>          pool;
    private readonly Action<T>        clear;

    public RowPrefabPool(T pf, Transform area, Action<T> clr)
    {
      prefab     = pf;
      targetArea = area;
      clear      = clr;

      visible = new List<T>();
      pool    = new List<T>();
    }

    public void AddResult(Action<T> initialize)
    {
      // The pool only grows when empty. Items are reused last-in-first-out and are never
      // destroyed.
      if (pool.Count == 0)
      {
        var item = UnityEngine.Object.Instantiate(prefab.gameObject, targetArea).GetComponent<T>();
        // Resets the scale, since parenting under a scaled area can change the instance's scale.
        item.transform.localScale = Vector3.one;
        pool.Add(item);
      }

      var target = pool[pool.Count - 1];
      pool.RemoveAt(pool.Count - 1);

      initialize(target);

      visible.Add(target);
    }

    /// <summary>
    /// Runs the clear callback on each visible item, then returns them all to the pool without
    /// deactivating them.
    /// </summary>
    public void Clear()
    {
      visible.ForEach(clear);

      pool.AddRange(visible);
      visible.Clear();
    }
  }
}
