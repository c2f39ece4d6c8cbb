/*
 * Declares the publishing side of publish-subscribe, adding and removing Subscriber<T> instances.
 */
using UnityEngine;

namespace VelvoVik.Core.Model.PubSub
{
    public interface Publisher<T>
    {
        void Subscribe(Subscriber<T> subscriber);
        void Unsubscribe(Subscriber<T> subscriber);
    }
}
