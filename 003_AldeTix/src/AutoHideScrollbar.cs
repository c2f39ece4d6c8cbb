/*
 * Hides the ScrollRect's vertical scrollbar once its handle size exceeds 0.99, so the content
 * nearly fits, and shows it again when the size drops below that, checked each physics step.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class AutoHideScrollbar : MonoBehaviour
{
	ScrollRect scrollRect;
	Scrollbar verticalBar;

	private float disableRange = 0.99f;
	
	void Awake()
	{
		scrollRect = GetComponent<ScrollRect>();
		verticalBar = scrollRect.verticalScrollbar;

		if (verticalBar == null)
		{
			Debug.LogError("No vertical scrollbar found");
		}
	}

	void FixedUpdate()
	{
		// A size of exactly 0.99 matches neither branch, so the bar keeps its current state.
		if (verticalBar.IsActive() && verticalBar.size > disableRange)
		{
			SetBar(false);
		}
		else if (!verticalBar.IsActive() && verticalBar.size < disableRange)
		{
			SetBar(true);
		}
	}

	private void SetBar(bool enable)
	{
		verticalBar.gameObject.SetActive(enable);
	}
}
