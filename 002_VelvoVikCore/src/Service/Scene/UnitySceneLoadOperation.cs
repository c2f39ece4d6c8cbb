/*
 * Wraps a Unity AsyncOperation as a scene load operation. Each property reads or writes the
 * wrapped operation directly. The operation's completion callback is forwarded as the completed
 * event, with this wrapper as the argument.
 */
using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Scene {
	public sealed class UnitySceneLoadOperation : ISceneLoadOperation {
		private readonly AsyncOperation operation;

		public event Action<ISceneLoadOperation> completed;

		public bool isDone {
			get { return operation.isDone; }
		}

		/// <summary>
		/// This value holds at 0.9 while allowSceneActivation is false.
		/// </summary>
		public float progress {
			get { return operation.progress; }
		}

		public int priority {
			get { return operation.priority; }
			set { operation.priority = value; }
		}

		public bool allowSceneActivation {
			get { return operation.allowSceneActivation; }
			set { operation.allowSceneActivation = value; }
		}

		public UnitySceneLoadOperation(AsyncOperation operation) {
			this.operation = operation;
			operation.completed += OnCompleted;
		}

		private void OnCompleted(AsyncOperation operation) {
			completed.SafeInvoke(this);
		}
	}
}
