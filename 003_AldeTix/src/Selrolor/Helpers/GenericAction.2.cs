using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace Selrolor.Helpers {
    /// <summary>
    /// Five-argument callback; arguments arrive in declaration order t, u, v, w, x.
    /// </summary>
    public delegate void GenericAction<T,U,V,W,X>(T t, U u, V v, W w, X x);
}
