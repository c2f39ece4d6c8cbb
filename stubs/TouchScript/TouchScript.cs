// Stand-in for TouchScript (touch gestures): gestures are raised from the Unity stand-in's mouse
// input. A press counts on a gesture when its screen point falls on the gesture's RectTransform or
// on a 2D/3D collider of its object (or a child), and no UI graphic drawn over that RectTransform
// takes the point; TapGesture fires Tapped on release over the object, LongPressGesture fires
// LongPressed once the press has lasted TimeToPress.
using System;
using UnityEngine;
using TouchScript.Hit;
using TouchScript.Layers;

namespace TouchScript
{
    public class TouchPoint
    {
        public TouchPoint(Vector2 position, TouchLayer layer, Transform target)
        {
            Position = position;
            Layer = layer;
            Target = target;
        }

        public Vector2 Position { get; internal set; }
        public TouchLayer Layer { get; private set; }
        public Transform Target { get; private set; }
    }
}

namespace TouchScript.Hit
{
    public struct TouchHit
    {
        public TouchHit(Transform transform)
        {
            Transform = transform;
        }

        public Transform Transform { get; private set; }
    }
}

namespace TouchScript.Layers
{
    /// <summary>Finds what lies under a screen point: UI rectangles first, then 2D and 3D colliders.</summary>
    public class TouchLayer : MonoBehaviour
    {
        public enum LayerHitResult
        {
            Error,
            Hit,
            Miss
        }

        public virtual LayerHitResult Hit(Vector2 position, out TouchHit hit)
        {
            hit = default(TouchHit);
            var target = Find(position, transform);
            if (target == null)
            {
                return LayerHitResult.Miss;
            }
            hit = new TouchHit(target);
            return LayerHitResult.Hit;
        }

        /// <summary>A UI object takes hits unless its graphic is no raycast target or its collider is off.</summary>
        private static bool Hittable(Transform t)
        {
            var graphic = t.GetComponent<UnityEngine.UI.Graphic>();
            var collider = t.GetComponent<Collider2D>();
            return (graphic == null || graphic.raycastTarget) && (collider == null || collider.enabled);
        }

        /// <summary>Whether a raycast-target graphic drawn after root (later in its hierarchy, not inside it) holds the point.</summary>
        private static bool Covered(Vector2 position, Transform root)
        {
            var after = false;
            foreach (var t in root.root.GetComponentsInChildren<Transform>())
            {
                var graphic = t.GetComponent<UnityEngine.UI.Graphic>();
                if (t.IsChildOf(root))
                {
                    after = true;
                }
                else if (after && graphic != null && graphic.isActiveAndEnabled && graphic.raycastTarget
                    && RectTransformUtility.RectangleContainsScreenPoint(graphic.rectTransform, position))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>The object under the point within root (root itself or a child), or null.</summary>
        internal static Transform Find(Vector2 position, Transform root)
        {
            var rect = root as RectTransform;
            if (rect != null && RectTransformUtility.RectangleContainsScreenPoint(rect, position) && Hittable(root))
            {
                return Covered(position, root) ? null : root;
            }
            var camera = Camera.main;
            if (camera == null)
            {
                return null;
            }
            Vector2 world = camera.ScreenToWorldPoint(new Vector3(position.x, position.y, 0f));
            foreach (var collider in Physics2D.OverlapPointAll(world))
            {
                if (collider.transform == root || collider.transform.IsChildOf(root))
                {
                    return collider.transform;
                }
            }
            foreach (var hit in Physics.RaycastAll(camera.ScreenPointToRay(new Vector3(position.x, position.y, 0f))))
            {
                if (hit.transform == root || hit.transform.IsChildOf(root))
                {
                    return hit.transform;
                }
            }
            return null;
        }
    }
}

namespace TouchScript.Gestures
{
    public abstract class Gesture : MonoBehaviour
    {
        private bool pressed;
        private float pressTime;

        protected TouchPoint ActiveTouch { get; private set; }

        /// <summary>
        /// Unlike TouchScript, which takes any number of touches from its input sources through its
        /// touch manager, this stub follows only the left mouse button and one press at a time.
        /// </summary>
        protected virtual void Update()
        {
            Vector2 position = Input.mousePosition;
            if (!pressed && Input.GetMouseButtonDown(0))
            {
                var target = TouchLayer.Find(position, transform);
                if (target != null)
                {
                    pressed = true;
                    pressTime = Time.time;
                    ActiveTouch = new TouchPoint(position, GetComponent<TouchLayer>(), target);
                    Pressed();
                }
            }
            else if (pressed)
            {
                ActiveTouch.Position = position;
                if (Input.GetMouseButtonUp(0) || !Input.GetMouseButton(0))
                {
                    pressed = false;
                    Released(TouchLayer.Find(position, transform) != null, Time.time - pressTime);
                    ActiveTouch = null;
                }
                else
                {
                    Held(Time.time - pressTime);
                }
            }
        }

        protected virtual void OnDisable()
        {
            if (pressed)
            {
                pressed = false;
                Released(false, Time.time - pressTime);
                ActiveTouch = null;
            }
        }

        protected virtual void Pressed() { }
        protected virtual void Held(float duration) { }
        protected virtual void Released(bool overTarget, float duration) { }
    }

    public class TapGesture : Gesture
    {
        public event EventHandler<EventArgs> Tapped;

        protected override void Released(bool overTarget, float duration)
        {
            if (overTarget && Tapped != null)
            {
                // This stub logs each tap, which TouchScript does not.
                Debug.Log("TouchScript: tapped " + name);
                Tapped(this, EventArgs.Empty);
            }
        }
    }

    public class LongPressGesture : Gesture
    {
        [SerializeField] private float timeToPress = 1f;
        private bool recognized;

        public event EventHandler<EventArgs> LongPressed;
        public event Action OnTouchBegun;
        public event Action OnTouchReset;

        public float TimeToPress
        {
            get { return timeToPress; }
            set { timeToPress = value; }
        }

        protected override void Pressed()
        {
            recognized = false;
            if (OnTouchBegun != null) OnTouchBegun();
        }

        protected override void Held(float duration)
        {
            if (!recognized && duration >= timeToPress)
            {
                recognized = true;
                // This stub logs each long press, which TouchScript does not.
                Debug.Log("TouchScript: long press on " + name);
                if (LongPressed != null) LongPressed(this, EventArgs.Empty);
            }
        }

        protected override void Released(bool overTarget, float duration)
        {
            if (!recognized)
            {
                Held(duration);
            }
            if (OnTouchReset != null) OnTouchReset();
        }
    }
}
