// Stand-in for the Unity engine (UnityEngine): colliders, rigidbodies and joints that keep what is
// set, and Physics/Physics2D raycasts and overlaps answered against the colliders' bounds
// (no simulation).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        [SerializeField] private bool m_Enabled = true;
        [SerializeField] private bool m_IsTrigger;
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public bool isTrigger { get { return m_IsTrigger; } set { m_IsTrigger = value; } }

        /// <summary>World-space axis-aligned bounds.</summary>
        public virtual Bounds bounds
        {
            // Bounds here are a box the size of the absolute lossy scale at the position, with
            // rotation ignored; Unity gives the world bounds of the collider's real shape.
            get { var s = transform.lossyScale; return new Bounds(transform.position, Abs(s)); }
        }

        internal static Vector3 Abs(Vector3 v) { return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z)); }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            float d;
            hitInfo = default(RaycastHit);
            // The ray is tested against that bounds box, not against the real collider shape as in
            // Unity.
            if (!bounds.IntersectRay(ray, out d) || d > maxDistance) return false;
            hitInfo = new RaycastHit { collider = this, point = ray.GetPoint(d), distance = d };
            return true;
        }
    }

    public class BoxCollider : Collider
    {
        [SerializeField] private Vector3 m_Center = Vector3.zero;
        [SerializeField] private Vector3 m_Size = Vector3.one;
        public override Bounds bounds
        {
            get
            {
                var t = transform;
                return new Bounds(t.TransformPoint(m_Center), Abs(Vector3.Scale(t.lossyScale, m_Size)));
            }
        }
    }

    public class Collider2D : Behaviour
    {
        [SerializeField] private bool m_IsTrigger;
        [SerializeField] private Vector2 m_Offset = Vector2.zero;
        public bool isTrigger { get { return m_IsTrigger; } set { m_IsTrigger = value; } }
        public Vector2 offset { get { return m_Offset; } set { m_Offset = value; } }

        protected virtual Vector2 LocalSize { get { return Vector2.one; } }

        /// <summary>World-space bounds (rotation ignored).</summary>
        public virtual Bounds bounds
        {
            get
            {
                var t = transform;
                var center = t.TransformPoint(m_Offset);
                var s = t.lossyScale;
                var size = LocalSize;
                return new Bounds(new Vector3(center.x, center.y, t.position.z), new Vector3(Math.Abs(s.x * size.x), Math.Abs(s.y * size.y), 0f));
            }
        }

        public virtual bool OverlapPoint(Vector2 point)
        {
            var b = bounds;
            return point.x >= b.min.x && point.x <= b.max.x && point.y >= b.min.y && point.y <= b.max.y;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        [SerializeField] private Vector2 m_Size = Vector2.one;
        public Vector2 size { get { return m_Size; } set { m_Size = value; } }
        protected override Vector2 LocalSize { get { return m_Size; } }
    }

    public class Rigidbody : Component
    {
        public float mass { get; set; }
        public bool useGravity { get; set; }
        public Rigidbody() { mass = 1f; useGravity = true; }
    }

    public class Rigidbody2D : Component
    {
        public float mass { get; set; }
        public float gravityScale { get; set; }
        public bool simulated { get; set; }
        public Rigidbody2D() { mass = 1f; gravityScale = 1f; simulated = true; }
    }

    public class Joint : Component
    {
    }

    public class SpringJoint : Joint
    {
    }

    public struct RaycastHit
    {
        public Collider collider { get; set; }
        public Vector3 point { get; set; }
        public float distance { get; set; }
        /// <summary>
        /// Always the collider's transform here; Unity gives the attached rigidbody's transform
        /// when there is one.
        /// </summary>
        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; set; }
        public Vector2 point { get; set; }
        public Vector2 normal { get; set; }
        public float distance { get; set; }
    }

    /// <summary>3D queries: rays against the enabled colliders' world bounds.</summary>
    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public static Vector3 gravity { get; set; }
        public static bool queriesHitTriggers { get; set; }

        static Physics() { gravity = new Vector3(0f, -9.81f, 0f); queriesHitTriggers = true; }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            var hits = new List<RaycastHit>();
            foreach (Collider c in EngineObjects.FindObjects(typeof(Collider), false))
            {
                if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                if (c.isTrigger && !queriesHitTriggers) continue;
                RaycastHit h;
                if (c.Raycast(ray, out h, maxDistance)) hits.Add(h);
            }
            // Hits come back sorted by distance here; Unity makes no promise on the order of
            // RaycastAll results.
            return hits.OrderBy(h => h.distance).ToArray();
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            var all = RaycastAll(ray, maxDistance, layerMask);
            hitInfo = all.Length > 0 ? all[0] : default(RaycastHit);
            return all.Length > 0;
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask);
        }
    }

    /// <summary>2D queries against the enabled 2D colliders (rotation ignored). A zero direction
    /// asks which collider holds the origin point.</summary>
    public static class Physics2D
    {
        public const int DefaultRaycastLayers = -5;
        public static Vector2 gravity { get; set; }
        public static bool queriesHitTriggers { get; set; }
        public static bool queriesStartInColliders { get; set; }

        static Physics2D() { gravity = new Vector2(0f, -9.81f); queriesHitTriggers = true; queriesStartInColliders = true; }

        private static IEnumerable<Collider2D> Candidates(int layerMask, float minDepth, float maxDepth)
        {
            foreach (Collider2D c in EngineObjects.FindObjects(typeof(Collider2D), false))
            {
                if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                if (c.isTrigger && !queriesHitTriggers) continue;
                var z = c.transform.position.z;
                if (z < minDepth || z > maxDepth) continue;
                yield return c;
            }
        }

        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            var hits = new List<RaycastHit2D>();
            var dir = direction.normalized;
            foreach (var c in Candidates(layerMask, minDepth, maxDepth))
            {
                // queriesStartInColliders is never read, so a collider holding the origin is
                // reported at distance 0 even when the flag is false, where Unity would leave it
                // out.
                if (dir == Vector2.zero || c.OverlapPoint(origin))
                {
                    if (c.OverlapPoint(origin))
                        hits.Add(new RaycastHit2D { collider = c, point = origin, distance = 0f, normal = -dir });
                    continue;
                }
                float d;
                var b = c.bounds;
                var flat = new Bounds(new Vector3(b.center.x, b.center.y, 0f), new Vector3(b.size.x, b.size.y, 1f));
                if (flat.IntersectRay(new Ray(new Vector3(origin.x, origin.y, 0f), new Vector3(dir.x, dir.y, 0f)), out d) && d <= distance)
                    hits.Add(new RaycastHit2D { collider = c, point = origin + dir * d, distance = d, normal = -dir });
            }
            return hits.OrderBy(h => h.distance).ThenBy(h => h.collider.transform.position.z).ToArray();
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask = DefaultRaycastLayers,
            float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            var all = RaycastAll(origin, direction, distance, layerMask, minDepth, maxDepth);
            return all.Length > 0 ? all[0] : default(RaycastHit2D);
        }

        public static Collider2D[] OverlapPointAll(Vector2 point, int layerMask = DefaultRaycastLayers,
            float minDepth = float.NegativeInfinity, float maxDepth = float.PositiveInfinity)
        {
            return Candidates(layerMask, minDepth, maxDepth).Where(c => c.OverlapPoint(point))
                .OrderBy(c => c.transform.position.z).ToArray();
        }
    }
}
