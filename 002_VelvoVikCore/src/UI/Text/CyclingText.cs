/*
 * Shows a list of strings one after another in a UI Text, switching every cycleTime seconds. Play
 * starts the looping coroutine only when none is active. Stop ends it and clears the handle so
 * Play can start again.
 */
using System.Collections;
using System.Collections.Generic;
using VelvoVik.Core.Component;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace VelvoVik.Core.UI.Text
{
	public class CyclingText : UnityCoreBehaviour
	{
		#region Private Fields
		// PRIVATE_FIELDS_BEGIN
		private int index;
		private Coroutine activeCoroutine;
		// PRIVATE_FIELDS_END
		#endregion

		#region Inspector Fields
		[SerializeField]
		private List<string> strings;
		[SerializeField]
		private float cycleTime;
		[SerializeField]
		private UnityEngine.UI.Text textElement;
		[SerializeField]
		private bool playOnAwake;
		#endregion

		#region Public Methods
		// PUBLIC_METHODS_BEGIN
		public void Play()
		{
			activeCoroutine = activeCoroutine ?? StartCoroutine(PlayRoutine());
		}

		public void Stop()
		{
			if (activeCoroutine != null)
			{
				StopCoroutine(activeCoroutine);
				activeCoroutine = null;
			}
		}
		// PUBLIC_METHODS_END
		#endregion

		#region Unity Methods
		// UNITY_METHODS_BEGIN
		void Awake()
		{
			if (playOnAwake)
			{
				Play();
			}
		}
		// UNITY_METHODS_END
		#endregion

		#region Private Methods
		// PRIVATE_METHODS_BEGIN
		private IEnumerator PlayRoutine()
		{
			while (true)
			{
				textElement.text = strings[index];
				// Wraps to the start: with three strings, index 2 shows the third string and then
				// becomes 0.
				index = (index + 1) % strings.Count;
				yield return new WaitForSeconds(cycleTime);
			}
		}
		// PRIVATE_METHODS_END
		#endregion
	}
}
