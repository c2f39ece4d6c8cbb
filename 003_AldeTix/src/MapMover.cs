/*
 * Turns raw touch input into map gestures sent through static events. Two touches produce a pinch
 * value on OnScale, and one touch produces a per-frame viewport drag on OnDrag. Lifting the last
 * finger after a drag sends the final frame's delta on OnDragEnded. Times of recent drags and
 * scales are kept in static fields shared by all instances.
 */
using Selrolor.Helpers;
using UnityEngine;

public class MapMover : MonoBehaviour
{
    public const float MIN_MAGNITUDE_TO_REGISTER_DRAG = 0.01f;
    private static float latestTimeWithDrag = 0f;
    private static float latestTimeWithScale = 0f;
    
    public static GenericAction<Vector2> OnDrag;
    public static GenericAction<Vector2> OnDragEnded;
    public static GenericAction<float> OnScale;

    new Camera camera;
    bool dragging = false;
    bool scaling = false;
    Vector2 scaleFirstInputPosition, scaleSecondInputPosition;
    Vector2 prevDragPoint;
    private Vector2 latestDragDelta;
    float prevScaleDistanceInTouches;
    
    /// <summary>
    /// The later Time.time, in seconds, of a scale or of a drag of at least
    /// MIN_MAGNITUDE_TO_REGISTER_DRAG.
    /// </summary>
    public static float LatestFrameWithScaleOrDrag
    {
        get
        {
            return Mathf.Max(latestTimeWithDrag, latestTimeWithScale);
        }
    }

    void Awake()
    {
        camera = Camera.main;
    }

    void Update()
    {
        int touchCount = 0;
        touchCount = Input.touchCount;
        #region SCALE
        if (touchCount == 2)
        {
            var point1 = Input.GetTouch(0);
            var point2 = Input.GetTouch(1);
            var prevPosition1 = point1.position - point1.deltaPosition;
            var prevPosition2 = point2.position - point2.deltaPosition;

            float prevDistance = (prevPosition1 - prevPosition2).magnitude;
            float curDistance = (point1.position - point2.position).magnitude;
            // Positive when the fingers move together: 200 px apart last frame and 160 now gives
            // 40, sent as 20.
            float delta = prevDistance - curDistance;

            
            GenericEventHandlerHelper.Fire(OnScale, delta * 0.5f);
            latestTimeWithScale = Time.time;
            scaling = true;
            dragging = false;

        }
        #endregion
        else if(touchCount == 1)
        {
            // On the first drag frame the previous point is set to the current one, so the first
            // delta is zero and not a jump from a stale point, including right after a pinch.
            if(!dragging)
            {
                prevDragPoint = Input.mousePosition;
            }

            var drag = GetDragDelta();

            GenericEventHandlerHelper.Fire(OnDrag, drag);
            if (drag.magnitude >= MIN_MAGNITUDE_TO_REGISTER_DRAG)
            {
                latestTimeWithDrag = Time.time;
            }
            prevDragPoint = Input.mousePosition;
            dragging = true;
            
            scaling = false;
        }
        else
        {
            if(dragging)
            {
                if(OnDragEnded != null)
                {
                    OnDragEnded(latestDragDelta);
                }
                dragging = false;
            }
            
            scaling = false;
        }
        
    }

    /// <summary>
    /// Works in viewport units (0 to 1 across the screen) and negates the motion, so moving from x
    /// 0.50 to 0.55 gives -0.05; the value is kept for OnDragEnded.
    /// </summary>
    Vector2 GetDragDelta()
    {
        var point = camera.ScreenToViewportPoint(Input.mousePosition);
        var prevPoint = camera.ScreenToViewportPoint(prevDragPoint);
        var delta = (point - prevPoint) * -1f;
        latestDragDelta = delta;
        return delta;
    }
}
