/*
 * Supplies list data through callbacks: a run of elements from a start index, and the total
 * element count.
 */
using System;
using System.Collections.Generic;

namespace Selrolor.UI {
    public delegate void OnReceivedListCallback(List<IGetNumber> elements);
    
    public interface IServiceListDataProvider {
        void GetSomeElements(int _count, int _first, OnReceivedListCallback _listResultCallback);
        void GetElementCount(Action<int> _onElementCountReceived);
    }
}
