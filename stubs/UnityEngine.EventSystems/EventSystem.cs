// Stand-in for the Unity engine (UnityEngine.EventSystems): EventSystem keeps the selected object
// and tells it when it is selected.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        private static EventSystem s_Current;
        private GameObject m_CurrentSelected;

        /// <summary>
        /// The enabled event system; one is made on first use when the scene has none.
        /// </summary>
        public static EventSystem current
        {
            get
            {
                if (s_Current == null)
                {
                    var existing = FindObjectOfType<EventSystem>();
                    s_Current = existing != null ? existing : new GameObject("EventSystem").AddComponent<EventSystem>();
                }
                return s_Current;
            }
        }

        public GameObject currentSelectedGameObject { get { return m_CurrentSelected; } }

        public void SetSelectedGameObject(GameObject selected)
        {
            if (selected == m_CurrentSelected)
                return;
            m_CurrentSelected = selected;
            ExecuteEvents.Execute(m_CurrentSelected, new BaseEventData(this), ExecuteEvents.selectHandler);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (s_Current == null)
                s_Current = this;
        }

        protected override void OnDisable()
        {
            if (s_Current == this)
                s_Current = null;
            base.OnDisable();
        }
    }
}
