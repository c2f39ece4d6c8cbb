namespace Selrolor.Helpers
{
    /// <summary>
    /// The Fire overloads let callers raise events without their own null check.
    /// </summary>
    public static class GenericEventHandlerHelper
    {
        #region Fire implementations

        /// <summary>
        /// Extension method to fire an event without having to check the for null first.
        /// Usage: myDel.Fire()
        /// </summary>
        public static void Fire(this GenericAction del)
        {
            // A null delegate means no subscribers; invoking it directly would throw
            // NullReferenceException.
            if (del == null)
            {
                return;
            }

            // The delegate is a parameter copy, so an unsubscribe elsewhere between the check and
            // this call cannot make it null. Handlers run in subscription order, and an exception
            // in one stops the handlers after it.
            del();
        }

        /// <summary>
        /// Extension method to fire an event without having to check the for null first.
        /// Usage: myDel.Fire(arg t)
        /// </summary>
        public static void Fire<T>(this GenericAction<T> del, T t)
        {
            // Same rule for every overload: null returns quietly, otherwise each handler gets the
            // same arguments.
            if (del == null)
            {
                return;
            }

            del(t);
        }

        /// <summary>
        /// Extension method to fire an event without having to check the for null first.
        /// Usage: myDel.Fire(args t,u)
        /// </summary>
        public static void Fire<T, U>(this GenericAction<T, U> del, T t, U u)
        {
            if (del == null)
            {
                return;
            }

            del(t, u);
        }

        /// <summary>
        /// Extension method to fire an event without having to check the for null first.
        /// Usage: myDel.Fire(args t,u,v)
        /// </summary>
        public static void Fire<T, U, V>(this GenericAction<T, U, V> del, T t, U u, V v)
        {
            if (del == null)
            {
                return;
            }

            del(t, u, v);
        }
        
        /// <summary>
        /// Extension method to fire an event without having to check the for null first.
        /// Usage: myDel.Fire(args t,u,v, w)
        /// </summary>
        public static void Fire<T, U, V, W>(this GenericAction<T, U, V, W> del, T t, U u, V v, W w)
        {
            if (del == null)
            {
                return;
            }

            del(t, u, v, w);
        }

        /// <summary>
        /// Extension method to fire an event without having to check the for null first.
        /// Usage: myDel.Fire(args t,u,v, w, x)
        /// </summary>
        public static void Fire<T, U, V, W, X>(this GenericAction<T, U, V, W, X> del, T t, U u, V v, W w, X x)
        {
            if (del == null)
            {
                return;
            }

            del(t, u, v, w, x);
        }

        /// <summary>
        /// Extension method to fire an event without having to check the for null first.
        /// Usage: myDel.Fire(args t,u,v, w, x ,y)
        /// </summary>
        public static void Fire<T, U, V, W, X, Y>(this GenericAction<T, U, V, W, X, Y> del, T t, U u, V v, W w, X x, Y y)
        {
            if (del == null)
            {
                return;
            }

            del(t, u, v, w, x, y);
        }

        /// <summary>
        /// Extension method to fire an event without having to check the for null first.
        /// Usage: myDel.Fire(args t,u,v, w, x ,y, z)
        /// </summary>
        public static void Fire<T, U, V, W, X, Y, Z>(this GenericAction<T, U, V, W, X, Y, Z> del, T t, U u, V v, W w, X x, Y y, Z z)
        {
            if (del == null)
            {
                return;
            }

            del(t, u, v, w, x, y, z);
        }


        #endregion

        public static void RemoveAllListeners(ref GenericAction genericActionToUnsubscribe)
        {
            genericActionToUnsubscribe = null;
        }

        public static void RemoveAllListeners<T>(ref GenericAction<T> genericActionToUnsubscribe)
        {
            genericActionToUnsubscribe = null;
        }

        public static void RemoveAllListeners<T, U>(ref GenericAction<T, U> genericActionToUnsubscribe)
        {
            genericActionToUnsubscribe = null;
        }

        public static void RemoveAllListeners<T, U, V>(ref GenericAction<T, U, V> genericActionToUnsubscribe)
        {
            genericActionToUnsubscribe = null;
        }
    }
}
