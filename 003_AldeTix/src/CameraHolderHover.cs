/*
 * Keeps the camera holder a fixed height above the surface beneath it while the camera can slide,
 * easing its Y toward that level each frame.
 */
using UnityEngine;

public class CameraHolderHover : MonoBehaviour
{
    [SerializeField]
    private float height = 2.5f;
    [SerializeField]
    private float smoothFactor = 0.1f;

    private float levelToFollow;
    private int surfaceLayerMask;

    void Awake()
    {
        surfaceLayerMask = LayerMask.GetMask(SRLayers.SurfaceCollider.name);
    }

    void Update()
    {
        if (AldeTix.Map.MapManager.IsCameraSlideable())
        {
            SetLevelToFollow();
            SmoothFollow();
        }
    }

    public void SetLevelToFollow()
    {
        RaycastHit hit;
        // The ray starts at y 100 above the holder, so surfaces higher than that are missed; a
        // miss keeps the previous level.
        if (Physics.Raycast(new Vector3(transform.position.x, 100, transform.position.z), Vector3.down, out hit, Mathf.Infinity, surfaceLayerMask))
        {
            levelToFollow = hit.point.y + height;
        }
    }

    public void SmoothFollow()
    {
        // Moves smoothFactor of the remaining gap each frame; for example, from y 5 toward level 3
        // with a factor of 0.1, y becomes 4.8.
        float currentY = Mathf.Lerp(transform.position.y, levelToFollow, smoothFactor);
        transform.position = new Vector3(transform.position.x, currentY, transform.position.z);
    }

    private bool TouchContinues()
    {
        return Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(0).phase == TouchPhase.Stationary;
    }

    private bool SingleTouch()
    {
        return Input.touchCount == 1;
    }
}
