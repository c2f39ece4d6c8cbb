/*
 * Pans the map camera with a one-finger drag. On a new touch, or a single touch following a frame
 * with any other touch count, it records the position and moves `dragCollider` to the surface
 * point hit. While the finger moves or rests, rays through the previous and current positions hit
 * the raycastable layer, and the camera holder moves by minus their horizontal difference, so the
 * touched ground follows the finger. While sliding is disabled, the touch position is still
 * tracked so the first drag after re-enabling starts from a fresh point.
 */
using AldeTix.Map;
using UnityEngine;

public class CameraDrag : MonoBehaviour
{
    [SerializeField] private Collider dragCollider;
    [SerializeField] private Transform cameraHolder;
    [SerializeField] private new Camera camera;

    /// <summary>
    /// Layer masks are built once from layer names and used as raycast filters.
    /// </summary>
    private int raycastableLayerMask;
    private int surfaceLayerMask;

    private Vector2 previousTouchScreenPosition;
    private Vector2 currentTouchScreenPosition;

    private bool multiTouch;

    void Awake()
    {
        surfaceLayerMask = LayerMask.GetMask(SRLayers.SurfaceCollider.name);
        raycastableLayerMask = LayerMask.GetMask(SRLayers.RaycastableSurface.name);
    }

    void Update()
    {
        if (!MapManager.IsCameraSlideable())
        {
            if (SingleTouch())
            {
                previousTouchScreenPosition = GetTouchPosition();
            }
            return;

        }
        if (SingleTouch())
        {
            // Short-circuit evaluation: when `TouchBegan` is true, `SingleTouchResumed` is not
            // called, so `multiTouch` stays set and the next single-touch frame re-anchors again.
            if (TouchBegan() || SingleTouchResumed())
            {
                currentTouchScreenPosition = GetTouchPosition();

                Ray currentRay = camera.ScreenPointToRay(currentTouchScreenPosition);

                // Previous and current positions become equal, so the anchor frame causes no
                // camera movement.
                previousTouchScreenPosition = currentTouchScreenPosition;

                if (Physics.Raycast(currentRay, out var hitCurrent, float.PositiveInfinity, surfaceLayerMask))
                {
                    dragCollider.transform.position = hitCurrent.point;
                }

            }
            else if (TouchContinues())
            {
                Ray previousRay = camera.ScreenPointToRay(previousTouchScreenPosition);

                currentTouchScreenPosition = GetTouchPosition();
                
                Ray currentRay = camera.ScreenPointToRay(currentTouchScreenPosition);

                previousTouchScreenPosition = currentTouchScreenPosition;

                // Both rays must hit. If either misses, the camera stays still but the previous
                // position has already advanced.
                if (Physics.Raycast(currentRay, out var hitCurrent, float.PositiveInfinity, raycastableLayerMask) &&
                    Physics.Raycast(previousRay, out var hitPrevious, float.PositiveInfinity, raycastableLayerMask))
                {
                    var diff = hitCurrent.point - hitPrevious.point;
                    // Filters jitter. For example, a difference of (0.003, 0, 0.002) has a
                    // magnitude of about 0.0036 and is ignored. Because the previous position was
                    // already updated, tiny per-frame motions never add up.
                    if (diff.magnitude > 0.005f)
                    {
                        // Height is discarded so the holder moves only across the ground plane.
                        diff.y = 0f;
                        // Subtracting moves the camera opposite to the finger's ground motion,
                        // which makes the ground appear to move with the finger.
                        cameraHolder.position -= diff;
                    }
                }

            }

        }
        else
        {
            // Set for any touch count other than one, including zero touches.
            multiTouch = true;
        }
    }

    bool SingleTouch()
    {
        return Input.touchCount == 1;
    }

    bool TouchBegan()
    {
        return Input.GetTouch(0).phase == TouchPhase.Began;
    }

    bool SingleTouchResumed()
    {
        // Clears the flag so a resumed single touch is reported only once.
        if (Input.touchCount == 1 && multiTouch)
        {
            multiTouch = false;
            return true;
        }

        return false;
    }

    bool TouchContinues()
    {
        return Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(0).phase == TouchPhase.Stationary;
    }

    Vector2 GetTouchPosition()
    {
        return Input.GetTouch(0).position;
    }
}
