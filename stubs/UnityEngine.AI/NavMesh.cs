// Stand-in for the Unity engine (UnityEngine.AI): no nav mesh is baked, so the whole world counts
// as walkable ground. NavMesh.SamplePosition finds the asked point itself, and a NavMeshAgent walks
// in a straight line to its destination at its speed, one step each frame.
namespace UnityEngine.AI
{
    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
    }

    public static class NavMesh
    {
        public const int AllAreas = -1;

        /// <summary>
        /// Unlike Unity, which snaps to the nearest nav mesh point within maxDistance and areaMask
        /// or returns false, this always returns true with the source point.
        /// </summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition };
            return true;
        }
    }

    public class NavMeshAgent : MonoBehaviour
    {
        [SerializeField] private float m_Speed = 3.5f;
        [SerializeField] private float m_StoppingDistance;
        [SerializeField] private bool m_UpdateRotation = true;

        private Vector3 m_Destination;
        private bool m_HasPath;
        private Vector3 m_Velocity;

        public float speed { get { return m_Speed; } set { m_Speed = value; } }
        public float stoppingDistance { get { return m_StoppingDistance; } set { m_StoppingDistance = value; } }
        public bool updateRotation { get { return m_UpdateRotation; } set { m_UpdateRotation = value; } }
        public Vector3 velocity { get { return m_Velocity; } }
        public bool hasPath { get { return m_HasPath; } }
        public bool pathPending { get { return false; } }
        public bool isOnOffMeshLink { get { return false; } }
        public bool isOnNavMesh { get { return isActiveAndEnabled; } }

        public Vector3 destination
        {
            get { return m_HasPath ? m_Destination : transform.position; }
            set
            {
                m_Destination = value;
                m_HasPath = true;
            }
        }

        public float remainingDistance
        {
            get { return m_HasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; }
        }

        public bool Warp(Vector3 newPosition)
        {
            transform.position = newPosition;
            m_HasPath = false;
            m_Velocity = Vector3.zero;
            return true;
        }

        /// <summary>
        /// Unlike Unity's agent, this one has no acceleration, no turning and no stoppingDistance:
        /// it moves at full speed to the exact destination.
        /// </summary>
        private void Update()
        {
            if (!m_HasPath)
                return;
            Vector3 position = transform.position;
            Vector3 toTarget = m_Destination - position;
            float step = m_Speed * Time.deltaTime;
            if (toTarget.magnitude <= step)
            {
                transform.position = m_Destination;
                m_HasPath = false;
                m_Velocity = Vector3.zero;
                return;
            }
            m_Velocity = toTarget.normalized * m_Speed;
            transform.position = position + m_Velocity * Time.deltaTime;
        }

        private void OnDisable()
        {
            m_HasPath = false;
            m_Velocity = Vector3.zero;
        }
    }
}
