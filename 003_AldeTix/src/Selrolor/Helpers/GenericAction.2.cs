/*
 * Generic void delegates with five, six and seven parameters of independent types.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace Selrolor.Helpers {
    public delegate void GenericAction<T,U,V,W,X>(T t, U u, V v, W w, X x);

    public delegate void GenericAction<T,U,V,W,X,Y>(T t, U u, V v, W w, X x, Y y);

    public delegate void GenericAction<T,U,V,W,X,Y,Z>(T t, U u, V v, W w, X x, Y y, Z z);
}
