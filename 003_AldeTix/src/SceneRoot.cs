/*
 * Announces itself through the static SceneLoaded action on Awake, in edit mode too, and exposes
 * its serialized scene name and location root.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class SceneRoot : MonoBehaviour {

	[SerializeField, HideInInspector]
	private string sceneName;

	[SerializeField]
	private Transform locationRoot;

    public static Action<SceneRoot> SceneLoaded;

    private void Awake()
    {
        // With no listeners attached, Awake does nothing.
        if(SceneLoaded == null)
        {
            return;
        }
        SceneLoaded(this);
    }
    public string SceneName
	{
		get { return sceneName; }
	}

	public GameObject LocationRoot
	{
		get { return locationRoot.gameObject; }
	}
}
