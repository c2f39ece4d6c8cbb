/*
 * Tracks which map objects currently offer edit mode, together with the transform where each one's
 * icon belongs, and shows or hides an EditModeIconBehaviour for each. Both lists are kept current
 * through static events subscribed in the constructor. EnableEditMode shows an icon for every
 * tracked object and starts resizing icons on camera zoom. DisableEditMode hides all registered
 * icons and stops the resizing.
 */
using System.Collections.Generic;
using AldeTix.Map;
using AldeTix.Scripts.MapObjects;
using UnityEngine;

public class EditModeService : BaseService
{
    /// <summary>
    /// Holds one entry per MapObject; repeated availability events for the same object keep the
    /// first transform.
    /// </summary>
    private Dictionary<MapObject, Transform> editModeObjectsDictionary;
    private string defaultEditModeIconSO = "MapObjectEditModeDefaultIcon";

    /// <summary>
    /// Holds the icons registered by their enable events or by GetEditModeIcon; DisableEditMode
    /// hides exactly these.
    /// </summary>
    private List<EditModeIconBehaviour> iconBehaviours = new List<EditModeIconBehaviour>();
    private float widthOfEditModeIcon = 150;
    private float heightOfEditModeIcon = 150;

    public EditModeService()
    {
        editModeObjectsDictionary = new Dictionary<MapObject, Transform>();
        EditModeBehaviour.EditModeAvailable += OnEditModeAvailable;
        EditModeBehaviour.EditModeUnAvailable += OnEditModeUnAvailable;
        EditModeIconBehaviour.OnAnyEnabled += RegisterIconBehaviour;
        EditModeIconBehaviour.OnAnyDisabled += UnregisterIconBehaviour;
    }

    void OnEditModeAvailable(MapObject mapObject, Transform editModeTransform)
    {
        if (!editModeObjectsDictionary.ContainsKey(mapObject))
        {
            editModeObjectsDictionary.Add(mapObject, editModeTransform);
        }
    }
    
    void OnEditModeUnAvailable(MapObject mapObject)
    {
        if (editModeObjectsDictionary.ContainsKey(mapObject))
        {
            editModeObjectsDictionary.Remove(mapObject);
        }
    }

    public void EnableEditMode()
    {    
        foreach (var item in editModeObjectsDictionary)
        {
            ShowItem(item.Key, item.Value);
        }

        MapManager.Instance.OnZoom += OnCameraZoom;
    }

    /// <summary>
    /// Icons scale linearly with zoom from a 150 by 150 base, so zoom 0.5 gives 75 by 75. Below
    /// 0.25 they use a fixed 70 by 70 instead, so zoom 0.2 gives 70 rather than 30.
    /// </summary>
    void OnCameraZoom(float cameraZoom)
    {
        float newWidth = widthOfEditModeIcon * cameraZoom;
        float newHeight = heightOfEditModeIcon * cameraZoom;
        
        foreach (var item in iconBehaviours)
        {
            if (cameraZoom < 0.25)
            {
                newWidth = 70;
                newHeight = 70;
            }
            
            item.SetScale(newWidth, newHeight);
        }
    }

    public void DisableEditMode()
    {
        foreach (var item in iconBehaviours)
        {
            item.Hide();
        }

        MapManager.Instance.OnZoom -= OnCameraZoom;
    }

    private void ShowItem(MapObject mapObject, Transform editModeTransform)
    {
        // Nothing is shown when there is no main camera.
        var cam = Camera.main;
        if (cam != null)
        {
            var rotation = cam.transform.rotation;
            EditModeIconBehaviour editModeIcon = GetEditModeIcon(editModeTransform);
            // Turns the icon to face the same way as the camera, so it appears flat on screen.
            editModeIcon.transform.LookAt(editModeIcon.transform.position + rotation * Vector3.forward, rotation * Vector3.up);
            editModeIcon.Show(mapObject);
        }
    }

    private EditModeIconBehaviour GetEditModeIcon(Transform parent)
    {
        // Reuses an existing icon under the transform; otherwise the EditMode/EditModeIcon prefab
        // is instantiated under it and positioned relative to that parent.
        EditModeIconBehaviour objectToShow = parent.GetComponentInChildren<EditModeIconBehaviour>();
        if (objectToShow != null)
        {
            RegisterIconBehaviour(objectToShow);
            return objectToShow;
        }
        
        EditModeIconBehaviour editModeIcon = Resources.Load<EditModeIconBehaviour>("EditMode/EditModeIcon");
        objectToShow = Object.Instantiate(editModeIcon, parent, false);
        RegisterIconBehaviour(objectToShow);
        return objectToShow;
    }

    /// <summary>
    /// Loads SO/MapObjectEditModeIcons/&lt;objectId&gt; and falls back to the default entry when
    /// the asset is missing or has no sprite. A missing default asset returns null.
    /// </summary>
    private Sprite GetEditModeIcon(string objectId)
    {
        var path = "SO/MapObjectEditModeIcons/" + objectId;
        EditModeIconSO iconSO = Resources.Load<EditModeIconSO>(path);
        if (iconSO == null)
        {
            Debug.LogError($"{objectId} SO at {path} doesnt exist");
            return objectId == defaultEditModeIconSO ? null : GetEditModeIcon(defaultEditModeIconSO);
        }

        return iconSO.Icon == null ? GetEditModeIcon(defaultEditModeIconSO) : iconSO.Icon;
    }

    private void RegisterIconBehaviour(EditModeIconBehaviour iconBehaviour)
    {
        if (!iconBehaviours.Contains(iconBehaviour))
        {
            iconBehaviours.Add(iconBehaviour);
        }
    }
    
    private void UnregisterIconBehaviour(EditModeIconBehaviour iconBehaviour)
    {
        if (iconBehaviours.Contains(iconBehaviour))
        {
            iconBehaviours.Remove(iconBehaviour);
        }
    }
}
