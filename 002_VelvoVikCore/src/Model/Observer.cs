using UnityEngine;

namespace VelvoVik.Core.Model
{
    /// <summary>
    /// A behaviour that follows an Observable: it is told each time the target notifies.
    /// </summary>
    public abstract class Observer : MonoBehaviour
    {
        private Observable target;

        public Observable Target
        {
            get { return target; }
            set
            {
                if (target != null)
                {
                    target.RemoveListener(UpdateFromTarget);
                }
                target = value;
                if (target != null)
                {
                    target.AddListener(UpdateFromTarget);
                }
            }
        }

        protected abstract void UpdateFromTarget(Observable target);

        protected virtual void OnDestroy()
        {
            Target = null;
        }
    }
}
