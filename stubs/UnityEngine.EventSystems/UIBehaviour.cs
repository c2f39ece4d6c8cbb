// Stand-in for the Unity engine (UnityEngine.EventSystems): UIBehaviour, the base of the UI
// components. Its messages are virtual so that the UI classes and the game's subclasses can
// override them; they do nothing here.
namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }

        public virtual bool IsActive()
        {
            return isActiveAndEnabled;
        }
    }
}
