/*
 * Copies the color of another canvas renderer onto this object's canvas renderer in every
 * LateUpdate, skipping frames where either renderer is missing.
 */
using UnityEngine;

public class ApplyColorTint : MonoBehaviour
{
	[SerializeField]
	private CanvasRenderer colorSource;

	private CanvasRenderer canvasRenderer;

	private void Awake()
	{
		canvasRenderer = GetComponent<CanvasRenderer>();
	}

	private void LateUpdate()
	{
		if (colorSource && canvasRenderer)
		{
			canvasRenderer.SetColor(colorSource.GetColor());
		}
	}
}
