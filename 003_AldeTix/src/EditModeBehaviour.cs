/*
 * Announces through static events when this object becomes or stops being available for edit mode,
 * passing the parent MapObject and, on enable, this transform.
 */
using System;
using AldeTix.Scripts.MapObjects;
using UnityEngine;

public class EditModeBehaviour : MonoBehaviour
{
	public static Action<MapObject, Transform> EditModeAvailable;
	public static Action<MapObject> EditModeUnAvailable;

	private MapObject mapObject;

	private void Awake()
	{
		mapObject = GetComponentInParent<MapObject>();
	}	
	
	private void OnEnable()
	{
		if (EditModeAvailable == null)
			return;
		EditModeAvailable(mapObject, transform);
	}

	private void OnDisable()
	{
		if (EditModeUnAvailable == null)
			return;
		EditModeUnAvailable(mapObject);	
	}
}
