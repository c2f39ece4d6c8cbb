/*
 * Lets one integer state drive several visual parts at once. SetElementState finds every
 * BaseStateBasedElement on the object and its children and passes the same state to each.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace AldeTix.Scripts.UI.StateBasedUI
{
    public abstract class BaseStateBasedElement : MonoBehaviour
    {
        public abstract void SetState(int state);
    }

    public static class StateBasedElementExt
    {
        public static void SetElementState(this GameObject obj, int state)
        {
            // GetComponentsInChildren without arguments includes the object itself but skips
            // inactive children.
            obj.GetComponentsInChildren<BaseStateBasedElement>().ForEach(x => x.SetState(state));
        }

        public static void SetElementState(this Component comp, int state)
        {
            comp.gameObject.SetElementState(state);
        }
    }
}
