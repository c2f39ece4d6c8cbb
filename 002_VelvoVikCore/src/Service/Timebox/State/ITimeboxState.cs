/*
 * Collection of timebox event states that signals when loading begins and finishes, creates new
 * entries, looks them up by ID and removes them.
 */
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Timebox.State
{
    public interface ITimeboxState
    {
        event Action OnBeginLoad;
        event Action OnFinishLoad;
        
        IEnumerable<ITimeboxEventState> Items { get; }
        int Count { get; }
        ITimeboxEventState CreateNew();
        ITimeboxEventState Get(string id);
        void Remove(ITimeboxEventState state);
    }
}
