/*
 * Feeds an InfiniteScroll with numbered data from a paged list service and keeps a sliding window
 * of at most MaxLoadedDataElements items. Init requests a first page, or for a reversed list asks
 * for the count and then requests the last page. PopulateDynamicScroller then resets the window
 * and initializes the scroller. As the scroller creates views, OnCreateDynamicScrollerItem hands
 * them matching data and loads more near either edge. Each page added trims the opposite side.
 * serviceBusy allows one request at a time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selrolor.UI
{
    [RequireComponent(typeof(InfiniteScroll))]
    public class DynamicScrollerController : MonoBehaviour
    {
        /// <summary>
        /// Set when a list request is sent and cleared when an add callback handles its result.
        /// While it is set, edge checks send nothing.
        /// </summary>
        private bool serviceBusy;
        [SerializeField]
        [Tooltip("This value should be lesser or equal than 100 if using Playlive as service provider, at least with the current version of the Playlive SDK (1.5.0)")]
        private int MaxLoadedDataElements = 20;
        [SerializeField]
        private int MinOutOfTheScrollDataElements = 10;
        private List<ViewAndData> viewAndDataList = new List<ViewAndData>();
        private IServiceListDataProvider listServiceProvider;
        /// <summary>
        /// Number of the last view that found no loaded data, or -1 until that happens.
        /// </summary>
        private int currentNumber = -1;
        private bool reversed;

        /// <summary>
        /// Number of the first or last loaded item, or 0 when nothing is loaded. Pages are added at
        /// their matching end, so the window stays in number order.
        /// </summary>
        private int FirstNumber { get { return viewAndDataList.Count > 0 ? viewAndDataList[0].Data.GetNumber() : 0; } }
        public int LastNumber { get { return viewAndDataList.Count > 0 ? viewAndDataList[viewAndDataList.Count - 1].Data.GetNumber() : 0; } }

        private IDynamicScroller DynamicScroller { get; set; }

        private struct ViewAndData
        {
            public IGetNumber Data;
            public BScrollElementView View;
            public ViewAndData(IGetNumber _data)
            {
                Data = _data;
                View = null;
            }
        }

        enum ServiceState
        {
            Idle,
            Busy
        }

        void Awake()
        {
            DynamicScroller = GetComponent<InfiniteScroll>();
        }

        public void Init(IServiceListDataProvider _listServiceProvider, bool _reversed, int _first = 0)
        {
            reversed = _reversed;
            listServiceProvider = _listServiceProvider;
            InitDynamicScroller(_first);
        }


        /// <summary>
        /// Drops the loaded data and clears the scroller. It leaves serviceBusy and currentNumber
        /// as they are.
        /// </summary>
        public void Reset()
        {
            viewAndDataList = new List<ViewAndData>();
            if (DynamicScroller != null)
                DynamicScroller.Clear();
        }

        private void InitDynamicScroller(int _first = 0)
        {
            serviceBusy = true;

            if (reversed)
                listServiceProvider.GetElementCount(InitReversedListCallback);
            else
                listServiceProvider.GetSomeElements(MaxLoadedDataElements, _first, PopulateDynamicScroller);

        }

        /// <summary>
        /// Starts at the last full window. For example, 57 elements with a maximum of 20 asks for
        /// 20 items from 37, and 5 elements asks from 0.
        /// </summary>
        private void InitReversedListCallback(int listElementCount)
        {
            int first = Mathf.Max(0, listElementCount - MaxLoadedDataElements);
            listServiceProvider.GetSomeElements(MaxLoadedDataElements, first, PopulateDynamicScroller);
        }

        /// <summary>
        /// Clears the busy flag. If a view missed its data at the last or first loaded number, it
        /// re-runs the edge check there, using the end side when it matches the last number.
        /// </summary>
        private void CheckIfServiceRequestIsPending()
        {
            serviceBusy = false; 
            if (currentNumber == LastNumber)
                CheckIfMoreBriefsAreNeeded(currentNumber, true);
            else if (currentNumber == FirstNumber)
                CheckIfMoreBriefsAreNeeded(currentNumber, false);
        }

        private void CheckIfMoreBriefsAreNeeded(int elementNumber, bool atTheEnd)
        {
            if (serviceBusy)
            {
                return;
            }

            // Loads earlier items only when the check is not for the end, items exist before the
            // first, and the view is within the margin of the first. With first 30 and margin 10,
            // view 35 qualifies. Otherwise a view past LastNumber minus the margin loads at the
            // end: with last 40, view 31 does.
            if (!atTheEnd && FirstNumber > 0 && elementNumber < FirstNumber + MinOutOfTheScrollDataElements)
            {
                AskForMoreAtTheBeginning();
            }
            else if (elementNumber > Mathf.Max(LastNumber - MinOutOfTheScrollDataElements, 0))
            {
                AskForMoreAtTheEnd(AddAtTheEnd);
            }
        }

        private void AskForMoreAtTheBeginning()
        {
            // Asks for up to one margin just before the first item, clamped at zero. With first 30
            // and margin 10, that is 10 items from 20. With first 4, it is 4 items from 0.
            int first = Math.Max(0, FirstNumber - MinOutOfTheScrollDataElements);
            int count = Math.Min(FirstNumber, MinOutOfTheScrollDataElements);
            serviceBusy = true;
            listServiceProvider.GetSomeElements(count, first, AddAtTheBeginning);
        }

        private void AddAtTheBeginning(List<IGetNumber> dataList)
        {
            if (dataList == null)
            {
                Debug.LogError("The list from the service couldn't be retrieved!");
                serviceBusy = false;
                return;
            }

            // Inserting in reverse at index 0 keeps the page in its own order ahead of the window.
            for (var i = dataList.Count - 1; i >= 0; i--)
            {
                viewAndDataList.Insert(0, new ViewAndData(dataList[i]));
            }

            // Trims from the end, dropping the items furthest from the new start.
            if (viewAndDataList.Count > MaxLoadedDataElements)
                viewAndDataList.RemoveRange(MaxLoadedDataElements, viewAndDataList.Count - MaxLoadedDataElements);

            DynamicScroller.SetElementRange(FirstNumber, LastNumber);
            CheckIfServiceRequestIsPending();
        }

        private void AddAtTheEnd(List<IGetNumber> dataList)
        {
            if (dataList == null)
            {
                Debug.LogError("The list from the service couldn't be retrieved!");
                serviceBusy = false;
                return;
            }

            for (int i = 0; i < dataList.Count; i++)
            {
                viewAndDataList.Add(new ViewAndData(dataList[i]));
            }

            // Trims from the start. With 20 loaded, a maximum of 20 and 10 added, the first 10 are
            // removed.
            if (viewAndDataList.Count > MaxLoadedDataElements)
                viewAndDataList.RemoveRange(0, viewAndDataList.Count - MaxLoadedDataElements);

            if (DynamicScroller == null)
            {
                DynamicScroller = GetComponent<InfiniteScroll>();
            }

            DynamicScroller.SetElementRange(FirstNumber, LastNumber);
            CheckIfServiceRequestIsPending();
        }

        [ContextMenu("Scroll to the list Edge")]
        private void ScrollToTheListEdge()
        {
            DynamicScroller.ScrollToTheListEdge();
        }

        /// <summary>
        /// Fetches the page after the last item and scrolls to the list edge when it arrives.
        /// </summary>
        public void RefreshTheEndOfTheList()
        {
            AskForMoreAtTheEnd(AddAndScrollAtTheEnd);
        }

        public void AddAndScrollAtTheEnd(List<IGetNumber> dataList)
        {
            if (dataList == null)
            {
                Debug.LogError("The list from the service couldn't be retrieved!");
                serviceBusy = false;
                return;
            }

            AddAtTheEnd(dataList);
            DynamicScroller.ScrollToTheListEdge();
        }

        /// <summary>
        /// Always asks for a single margin's worth of items. The callback decides how they are
        /// added.
        /// </summary>
        private void AskForMoreAtTheEnd(OnReceivedListCallback onReceivedList)
        {
            // Continues right after the last loaded number, or at 0 when nothing is loaded.
            int first = viewAndDataList.Count > 0 ? LastNumber + 1 : 0;
            int count = MinOutOfTheScrollDataElements;
            serviceBusy = true;
            listServiceProvider.GetSomeElements(count, first, onReceivedList);
        }

        /// <summary>
        /// Called for each view the scroller creates. It first checks whether an edge needs
        /// loading, then searches the window for the item with this number and hands its data to
        /// the view.
        /// </summary>
        private void OnCreateDynamicScrollerItem(BScrollElementView item, int elementNumber, bool atTheEnd)
        {
            CheckIfMoreBriefsAreNeeded(elementNumber, atTheEnd);


            for (int i = 0; i < viewAndDataList.Count; i++)
            {
                if (viewAndDataList[i].Data.GetNumber() == elementNumber)
                {
                    //brief found!

                    var viewAndData = viewAndDataList[i];
                    viewAndData.View = item;
                    viewAndData.View.SetData(viewAndData.Data);
                    return;
                }
            }

            // Set only on a miss, so CheckIfServiceRequestIsPending can retry loading near this
            // number once the pending request finishes.
            currentNumber = elementNumber;
            Debug.LogErrorFormat("OnCreateDynamicScrollerItem: element number {0} was not found on the loaded data", elementNumber);
        }

        /// <summary>
        /// Null or empty results hide every child of the scroll content and leave the loaded window
        /// unchanged.
        /// </summary>
        private void PopulateDynamicScroller(List<IGetNumber> dataList)
        {
            if(dataList == null)
            {
                foreach(Transform child in this.GetComponent<InfiniteScroll>().content)
                {
                    child.gameObject.SetActive(false);
                }

                return;
            }

            if(dataList.Count == 0)
            {
                foreach(Transform child in this.GetComponent<InfiniteScroll>().content)
                {
                    child.gameObject.SetActive(false);
                }

                return;
            }

            // Resetting first makes this page replace any earlier window. AddAtTheEnd then trims
            // the window to the maximum and sets the element range.
            Reset();
            AddAtTheEnd(dataList);

            if (DynamicScroller != null)
            {
                // The scroller spans this page's first to last number and reports its element
                // count to OnListInitialized.
                DynamicScroller.Init(OnCreateDynamicScrollerItem, dataList[0].GetNumber(), dataList[dataList.Count - 1].GetNumber(), OnListInitialized, reversed);
            }


            CheckIfServiceRequestIsPending();
        }

        private void OnListInitialized(int elementCount)
        {
            // Grows the window to fit the element count plus three margins and never shrinks it.
            // For example, a count of 12 with margin 10 gives at least 42.
            MaxLoadedDataElements = Mathf.Max(MaxLoadedDataElements, elementCount + MinOutOfTheScrollDataElements * 3);
        }
    }

}
