using VelvoVik.Core.Model;
using System;

namespace VelvoVik.Core.Model
{
    /// <summary>
    /// An object that can be observed and notify subscribers when changes occur
    /// </summary>
    public interface IObservable<T> where T : IObservable<T>
    {
        /// <summary>
        /// Adds a method to be notified of the change
        /// </summary>
        void AddListener(Action<T> action);
        
        /// <summary>
        /// Removes a method from being notified of the change
        /// </summary>
        void RemoveListener(Action<T> action);
    }
}
