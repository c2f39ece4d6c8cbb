/*
 * Keyed state handler that sets up or reinitialises itself from a parent state dictionary.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.State
{
    public interface IStateHandler
    {
        string Key { get; set; }
        
        void Setup(IDictionary<string, object> parentState);

        void Reinitialize(IDictionary<string, object> parentState);
    }
}
