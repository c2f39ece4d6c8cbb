/*
 * Base asset holding a notification's id and its per-platform messages. Subclasses decide whether
 * it can be queued and compute its first queue time from a given current time.
 */
using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Notifications.Local
{
	public abstract class BaseNotification : ScriptableObject, INotification
	{		
		[SerializeField] private string id;
		[SerializeField] private IOSMessage ios;
		[SerializeField] private AndroidMessage android;

		public string ID => id;
		public abstract bool CanQueue { get; }
		public IOSMessage IOS => ios;
		public AndroidMessage Android => android;

		public abstract DateTime GetInitialQueueTime(DateTime now);
	}
}
