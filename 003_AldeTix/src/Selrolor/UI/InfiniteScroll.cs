/*
 * Recycling scroll list that shows a numbered range of elements using a few template rows. Init
 * hides the content's existing children as templates and starts SetInitialItems, which fills the
 * viewport; after that LateUpdate adds one row per frame at whichever edge runs short and, once
 * both edges are covered, returns rows far off screen to per-template pools. Subclasses supply the
 * scroll axis through the abstract members.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Selrolor.UI {
	public abstract class InfiniteScroll : ScrollRect, IDynamicScroller {
		#region Static Fields

		/// <summary>
		/// Distances are in screens; the recycle margin is wider than the creation margin so a row
		/// is not created and recycled again on alternate frames.
		/// </summary>
		private const float OUT_SCREEN_OFFSET_ELEMENT_CREATION = 0.5f;
		private const float OUT_SCREEN_OFFSET_ELEMENT_DESTRUCTION = 1;

		#endregion

		#region Private Fields

		private int minItem;
		private int maxItem;

		private List<RectTransform> newItems = new List<RectTransform>();

		private BScrollElementView[] prefabItems;

		/// <summary>
		/// One stack per template; a hidden row goes back to the stack for its template, found from
		/// its z position.
		/// </summary>
		private Stack<RectTransform>[] pool;

		private int itemTypeStart;
		private int itemTypeEnd;

		private bool initialized;
		private bool initializing;
		private bool paused = true;

		private bool reversed; //the list will be reversed (the normalized position is 0 instead of 1) when it's initialized
		/// <summary>
		/// firstItem is the lowest element number shown and lastItem the next number NewItemAtEnd
		/// will create.
		/// </summary>
		private int firstItem;
		private int lastItem;

		private bool scrollToTheListEdge = true;

		private OnNewElementCreated onCreateCallback;
		private OnListInitialized onListInitializedCallback;

		private RectTransform _t;

		#endregion

		#region Accessors

		protected RectTransform t {
			get {
				if (_t == null) {
					_t = GetComponent<RectTransform>();
				}

				return _t;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Restarts from scratch when already initialised and ignores calls while setup is running;
		/// on an inactive object nothing happens, since the fill coroutine cannot start there.
		/// </summary>
		public void Init(OnNewElementCreated onNewElementCreated, int minElementNumber, int maxElementNumber, OnListInitialized onListInitialized, bool _reversed) {
			if (initialized) {
				Restart(); //if it's already initialized and someone call Init, then the script will restart from scratch
				Init(onNewElementCreated, minElementNumber, maxElementNumber, onListInitialized, _reversed);
				return;
			}
			if (initializing) {
				Debug.Log("The InfiniteScroll is already being initialized!");
				return;
			}
			if (!gameObject.activeInHierarchy) { //if gameobject is present but not active
				return;
			}

			onCreateCallback = onNewElementCreated;
			onListInitializedCallback = onListInitialized;
			maxItem = maxElementNumber;
			minItem = minElementNumber;

			reversed = _reversed;
			firstItem = reversed ? maxElementNumber : minItem;
			lastItem = firstItem;

			Stack<BScrollElementView> stack = new Stack<BScrollElementView>();
			// Every existing child of content is a template and must carry a BScrollElementView;
			// the first one without it logs an error and stops Init.
			foreach (RectTransform child in content) {
				BScrollElementView prefab = child.GetComponent<BScrollElementView>();
				if (prefab == null) {
					Debug.LogError("The default elements on the InfiniteScroll doesn't have the component " + typeof(BScrollElementView) + " attached!");
					return;
				} else {
					stack.Push(prefab);

					//hides the default items instantiated inside the content element
					child.gameObject.SetActive(false);
				}
			}
			// The stack reverses the order, so template 0 is the last child; with children A, B, C
			// the array is C, B, A.
			prefabItems = stack.ToArray();

			pool = new Stack<RectTransform>[prefabItems.Length];
			for (int i = 0; i < pool.Length; i++) {
				pool[i] = new Stack<RectTransform>();
			}

			StartCoroutine(SetInitialItems());
			initializing = true;
		}

		public void SetElementRange(int minElementNumber, int maxElementNumber) {
			minItem = minElementNumber;
			maxItem = maxElementNumber;
		}

		public void Clear() {
			Clean();
			onCreateCallback = null;
		}

		#endregion

		#region Unity Calls

		protected override void LateUpdate() {
			base.LateUpdate();
			// Nothing runs in edit mode or before SetInitialItems finishes, since paused starts
			// true.
			if (!Application.isPlaying || paused)
				return;

			float lastTerm = float.MaxValue;
			float firstTerm = float.MinValue;

			for (int i = 0; i < content.childCount; i++) {
				if (content.GetChild(i).gameObject.activeSelf) {
					lastTerm = Mathf.Min(lastTerm, GetDimension(content.GetChild(i).position));
					firstTerm = Mathf.Max(firstTerm, GetDimension(content.GetChild(i).position));
				}
			}

			// With Screen.height 1920 in the vertical subclass, a row is added at the end while
			// the lowest row is above -960, and at the start while the highest is below 2880.
			if (lastItem <= maxItem && lastTerm > -OUT_SCREEN_OFFSET_ELEMENT_CREATION * ScreenBorder()) {
				//we're aproaching the first items because reversed == true
				NewItemAtEnd();
			} else if (firstItem > minItem && firstTerm < (1 + OUT_SCREEN_OFFSET_ELEMENT_CREATION) * ScreenBorder()) {
				//we're aproaching the last items because reversed == false
				NewItemAtStart();
			} else {
				//NOTE: In order to remove unused cells we need to call ScrollToThe1stItem() or ScrollToTheLastItem() after NewItemAtEnd and NewItemAtStart are called
				if (scrollToTheListEdge) {
					if (reversed) {
						ScrollToEnd();
					} else {
						ScrollToBegin();
					}
					scrollToTheListEdge = false;
				}

				// Destroies uneeded cells
				foreach (RectTransform child in content) {
					if (child.gameObject.activeSelf == false)
						continue;
					// For that height, rows above 3840 or below -1920 are pooled; pooling at the
					// start shifts content back by the row's size so the others stay put, and the
					// template counters move so each edge reuses the right template next.
					if (GetDimension(child.position) > (1 + OUT_SCREEN_OFFSET_ELEMENT_DESTRUCTION) * ScreenBorder()) {
						//the first displayed item is far away so we can safely destroy it
						float delta = GetSize(child);
						DestroyItem(child);
						firstItem++;
						content.localPosition -= (Vector3)GetVector(delta);
						Add(ref itemTypeStart);
					} else if (GetDimension(child.position) < (-OUT_SCREEN_OFFSET_ELEMENT_DESTRUCTION) * ScreenBorder()) {
						DestroyItem(child);
						lastItem--;
						Subtract(ref itemTypeEnd);
					}
				}
			}
		}

		#endregion

		#region Private Methods
		private void Pause() {
			paused = true;
		}

		private IEnumerator SetInitialItems() {
			float containerSize = 0;
			// One row is placed first and two frames pass, so its size has settled before GetSize
			// reads it.
			RectTransform nextItem = reversed ? NewItemAtStart() : NewItemAtEnd();

			yield return 0;
			yield return 0;

			while (nextItem != null) {
				containerSize += GetSize(nextItem);

				if (containerSize < GetDimension(t.rect.size)) { //content is small than Scroll container
					nextItem = reversed ? NewItemAtStart() : NewItemAtEnd();
				} else {
					break;
				}
			}

			paused = false;
			initializing = false;
			initialized = true;
			if (onListInitializedCallback != null) {
				onListInitializedCallback(content.childCount);
			}
		}

		private void Clean() {
			firstItem = 0;
			lastItem = 0;
			itemTypeStart = 0;
			itemTypeEnd = 0;

			if (pool != null) {
				pool = new Stack<RectTransform>[prefabItems.Length];
				for (int i = 0; i < pool.Length; i++) {
					pool[i] = new Stack<RectTransform>();
				}
			}

			for (int i = 0; i < newItems.Count; i++) {
				DestroyImmediate(newItems[i].gameObject);
			}
			newItems.Clear();

			Pause();
			initialized = false;
			initializing = false;
		}

		private void Restart() {
			Clean();
		}

		private RectTransform NewItemAtStart() {
			if (firstItem <= minItem)
				return null;

			// The counter steps back before use, so rows cycle through templates in reverse going
			// up the list; with three templates, 0 steps to 2.
			Subtract(ref itemTypeStart);
			firstItem--;

			RectTransform newItem = InstantiateNextItem(itemTypeStart, firstItem, false);
			newItem.SetAsFirstSibling();

			#region scroll correction
			float containerSize = GetSize(newItem);
			// Shifting content by the new row's size keeps the rows already shown in place on
			// screen.
			content.localPosition += (Vector3)GetVector(containerSize);
			#endregion

			return newItem;
		}

		private RectTransform NewItemAtEnd() {
			if (lastItem > maxItem)
				return null;

			// The counter advances before use, so with three templates the first row at the end
			// uses template 1, then 2, then 0.
			Add(ref itemTypeEnd);

			RectTransform newItem = InstantiateNextItem(itemTypeEnd, lastItem, true);
			lastItem++;

			newItem.SetAsLastSibling();

			return newItem;
		}

		private RectTransform InstantiateNextItem(int itemType, int itemNumber, bool atTheEnd) {
			BScrollElementView nextItem;
			RectTransform nextListItem;
			if (pool[itemType].Count == 0) {
				nextItem = Instantiate(prefabItems[itemType]);
				nextListItem = nextItem.GetComponent<RectTransform>();
				newItems.Add(nextListItem);

				// The template index is stored in z so DestroyItem can find the right pool; a
				// pooled row keeps the z it was given.
				nextListItem.localPosition = new Vector3(nextListItem.localPosition.x, GetDimension(nextListItem.localPosition), itemType); //to modify z position
			} else {
				nextListItem = pool[itemType].Pop();
				nextItem = nextListItem.GetComponent<BScrollElementView>();
			}
			nextItem.name = prefabItems[itemType].name + "(" + itemNumber + ") T" + itemType;

			nextItem.transform.SetParent(content.transform, false);
			nextItem.gameObject.SetActive(true);

			if (onCreateCallback != null) {
				onCreateCallback(nextItem, itemNumber, atTheEnd);
			}

			return nextListItem;
		}

		private void DestroyItem(RectTransform item) {
			pool[Mathf.RoundToInt(item.localPosition.z)].Push(item);
			item.SetSiblingIndex(Mathf.RoundToInt(item.parent.childCount * 0.5f));
			item.gameObject.SetActive(false);
		}

		private void Subtract(ref int i) {
			i--;

			if (i == -1)
				i = prefabItems.Length - 1; //the last index
		}

		private void Add(ref int i) {
			i++;

			if (i == prefabItems.Length)
				i = 0; //first index
		}

		public void ScrollToBegin() {
			normalizedPosition = Vector2.one;
		}

		public void ScrollToEnd() {
			normalizedPosition = Vector2.zero;
		}

		public void ScrollToTheListEdge() {
			scrollToTheListEdge = true;
		}

		#endregion
		#region Abstract Methods

		//you are going to implement this methods in the child script [InfiniteHorizontalScroll.cs] and [InfiniteVerticalScroll.cs]
		protected abstract float GetSize(RectTransform item);
		protected abstract float GetDimension(Vector2 vector);
		protected abstract Vector2 GetVector(float value);
		protected abstract float GetPos(RectTransform item);

		protected abstract int OneOrMinusOne();
		protected abstract int ScreenBorder();
		#endregion
	}
}
