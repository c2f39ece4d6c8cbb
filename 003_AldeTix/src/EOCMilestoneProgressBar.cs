using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Wraps a Slider for milestone progress. Lower targets apply at once, higher ones animate in a
/// coroutine, and a listener keeps the value at 0.07 or above so the fill never collapses.
/// </summary>
public class EOCMilestoneProgressBar : MonoBehaviour
{
	[SerializeField] private Slider progressBar;

	private Coroutine fillCoroutine;

	private void Awake()
	{
		progressBar.onValueChanged.AddListener(PreserveFillBarMinimumAspectRatio);
	}

	private void PreserveFillBarMinimumAspectRatio(float value)
	{
		const float minimumAspectRatioPercentage = 0.07f;
		// Example: SetValue(0) leaves the bar at 0.07. Assigning a value that is already at or
		// above the minimum changes nothing.
		progressBar.value = Math.Max(value, minimumAspectRatioPercentage);
	}

	public void SetValue( float value )
	{
		// A new target cancels any running fill.
		if (fillCoroutine != null)
		{
			StopCoroutine( fillCoroutine );
			fillCoroutine = null;
		}
		if (progressBar.value > value)
		{
			progressBar.value = value;
		}
		else
		{
			fillCoroutine = StartCoroutine( _FillBarCoroutine(value) );
		}
	}

	private IEnumerator _FillBarCoroutine(float targetValue)
	{
		var percentage = 0f;
		while( percentage < 1 )
		{
			// Lerps from the current value with a growing factor, so the fill eases out. The loop
			// runs for about one second of frames.
			progressBar.value = Mathf.Lerp( progressBar.value, targetValue, percentage );
			percentage += Time.deltaTime;
			yield return null;
		}

		progressBar.value = targetValue;
	}
}
