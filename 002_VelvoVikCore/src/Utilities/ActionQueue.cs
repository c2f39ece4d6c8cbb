/*
 * Delivers queued items to a callback one at a time, a fixed delay apart, on a coroutine run by
 * the async service. The routine repeatedly waits, takes the front item and calls the action, then
 * clears running once the queue is empty. Remove drops only a pending item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VelvoVik.Core.Service;
using UnityEngine;

namespace VelvoVik.Core.Utilities
{
	public sealed class ActionQueue<ItemType>
	{
		#region Private Fields
		// PRIVATE_FIELDS_BEGIN
		private readonly Action<ItemType> action;
		private readonly IAsyncService asyncService;
		private readonly List<ItemType> queue = new List<ItemType>();

		private float interval;
		/// <summary>
		/// Built once per Delay assignment and reused for every wait; a new Delay applies from the
		/// next wait of a running routine.
		/// </summary>
		private YieldInstruction delay;
		private bool running;
		// PRIVATE_FIELDS_END
		#endregion

		#region Constructors
		// CONSTRUCTORS_BEGIN
		public ActionQueue(IAsyncService asyncService, Action<ItemType> action, float interval)
		{
			this.action = action;
			this.asyncService = asyncService;
			Delay = interval;
		}
		// CONSTRUCTORS_END
		#endregion

		#region Properties
		// PROPERTIES_BEGIN
		public int Count
		{
			get { return queue.Count; }
		}

		public float Delay
		{
			get { return interval; }
			set
			{
				interval = value;
				delay = new WaitForSeconds(interval);
			}
		}
		// PROPERTIES_END
		#endregion

		#region Public Methods
		// PUBLIC_METHODS_BEGIN
		public void Add(ItemType item)
		{
			queue.Add(item);
			// A routine starts only when none is running; later items are picked up by the running loop,
			// which drains until empty.
			if (!running)
			{
				running = true;
				asyncService.Run(ProcessItems());
			}
		}

		public void Remove(ItemType item)
		{
			queue.Remove(item);
		}
		// PUBLIC_METHODS_END
		#endregion

		#region Private Methods
		// PRIVATE_METHODS_BEGIN
		private IEnumerator ProcessItems()
		{
			// Even the first item waits one interval: with 0.5 seconds and three items added at
			// once, they run at about 0.5, 1.0 and 1.5 seconds.
			yield return delay;
			while (queue.Count > 0)
			{
				var item = queue[0];
				queue.RemoveAt(0);
				action(item);
				yield return delay;
			}
			running = false;
		}
		// PRIVATE_METHODS_END
		#endregion
	}
}
