/*
 * While enabled, listens on the static request event and drives one object selection session per
 * request. Each requested map object is fetched or loaded asynchronously through
 * MapObjectsController, flagged for the selection menu, and has its icon stored at its request
 * index; once all have arrived, the view is shown with the icons. Choosing an option previews only
 * that object. Cancel restores the previously visible object and confirm keeps the current choice;
 * both clear the flags and destroy the other options before calling the request's callback.
 * currentlySelectedOptionId carries the current choice between these callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ModestTree;
using AldeTix.Scripts.MapObjects;
using UnityEngine;

namespace AldeTix.Map.UI.MapObjectSelectionMenu
{
    public class ObjectSelectionMenuMaster : MonoBehaviour
    {
        [SerializeField] private ObjectSelectionMenuVc view;
        private MapObject[] mapObjects;
        private Sprite[] icons;
        private string currentlySelectedOptionId;

        private void OnEnable()
        {
            ObjectSelectionMenuRequest.Event += OnRequest;
        }

        private void OnDisable()
        {
            ObjectSelectionMenuRequest.Event -= OnRequest;
        }

        private void OnRequest(ObjectSelectionMenuRequest objectSelectionMenuRequest)
        {
            // Icons are written by index as loads complete, so the array must be sized before any
            // callback arrives.
            mapObjects = new MapObject[objectSelectionMenuRequest.IdsOfObjectsToShow.Length];
            icons = new Sprite[objectSelectionMenuRequest.IdsOfObjectsToShow.Length];
            LoadMapObjects(objectSelectionMenuRequest.IdsOfObjectsToShow, () =>
            {
                OnAssetsLoaded(objectSelectionMenuRequest);
            });
        }

        private void LoadMapObjects(string[] idsOfObjectsToShow, Action onAssetsLoaded)
        {
            var loadedMapObjects = new List<MapObject>();
            for (var i = 0; i < idsOfObjectsToShow.Length; i++)
            {
                // Copy of the loop index captured by the callback, so each icon lands in its own
                // slot.
                var indexFuture = i;
                MapObjectsController.Instance.GetMapObjectOrLoadAsync(idsOfObjectsToShow[i], mapObject =>
                {
                    MarkObjectsSelectionMenuFlag(new []{mapObject.Id}, true);
                    loadedMapObjects.Add(mapObject);
                    icons[indexFuture] = mapObject.Icon;
                    // Completion is detected by count, not by order: with three ids, the third
                    // arrival, whichever it is, triggers onAssetsLoaded. An empty id list never
                    // starts a load, so onAssetsLoaded is not called.
                    if (loadedMapObjects.Count == idsOfObjectsToShow.Length)
                    {
                        // The array holds objects in arrival order; the lookups below match by Id,
                        // so that order does not matter.
                        mapObjects = loadedMapObjects.ToArray();
                        onAssetsLoaded?.Invoke();
                    }
                });
            }
        }

        private void OnAssetsLoaded(ObjectSelectionMenuRequest request)
        {
            currentlySelectedOptionId = request.IdOfPreviouslyVisibleObject;
            var idsOfObjectsToShow = request.IdsOfObjectsToShow;
            MapObjectsController.Instance.Show(request.IdOfPreviouslyVisibleObject);
            // The arguments after the icons are the cancel, confirm, shown and option-selected
            // handlers, then the starting option index and whether cancel is offered.
            view.Show(icons, () =>
                {
                    HideView();
                    MarkObjectsSelectionMenuFlag(request.IdsOfObjectsToShow, false);
                    ShowOptionPreview(request.IdOfPreviouslyVisibleObject, idsOfObjectsToShow);
                    // Cancel destroys every option except the one visible before the menu opened.
                    DestroyNotSelectedObjects(request.IdOfPreviouslyVisibleObject, request.IdsOfObjectsToShow);
                    request.OnCancel?.Invoke();
                },
                () =>
                {
                    HideView();
                    MarkObjectsSelectionMenuFlag(request.IdsOfObjectsToShow, false);
                    DestroyNotSelectedObjects(currentlySelectedOptionId, request.IdsOfObjectsToShow);
                    request.OnConfirm?.Invoke();
                },
                () => request.OnShown?.Invoke(),
                option =>
                {
                    // The option is an index into the request ids, matching the icon positions.
                    currentlySelectedOptionId = idsOfObjectsToShow[option];
                    request.OnOptionSelected?.Invoke(option);
                    HideOptionsPreviewExceptGiven(currentlySelectedOptionId, idsOfObjectsToShow);
                    ShowOptionPreview(currentlySelectedOptionId, idsOfObjectsToShow);
                }, idsOfObjectsToShow.IndexOf(currentlySelectedOptionId), request.ShowCancel);
        }

        private void HideOptionsPreviewExceptGiven(string idOfObjectToNotHide, string[] allOptionsInSelection)
        {
            // Shows or hides the loaded MapObject instances directly; First throws if no loaded
            // object has the id.
            foreach (var option in allOptionsInSelection)
            {
                if (option.Equals(idOfObjectToNotHide))
                {
                    mapObjects.First(x => x.Id.Equals(option)).Show();
                }
                else
                {
                    mapObjects.First(x => x.Id.Equals(option)).Hide();
                }
            }
        }

        private void MarkObjectsSelectionMenuFlag(string[] requestIdsOfObjectsToShow, bool controlled)
        {
            foreach (var idsOfObjectOptions in requestIdsOfObjectsToShow)
            {
                MapObjectsController.Instance.SetObjectSelectionMenuFlagIfLoaded(idsOfObjectOptions, controlled);
            }
        }
        
        private void DestroyNotSelectedObjects(string idOfSelectedOption, string[] allOptionsInSelection)
        {
            foreach (var option in allOptionsInSelection)
            {
                if (!option.Equals(idOfSelectedOption))
                {
                    MapObjectsController.Instance.DestroyIfLoaded(option);
                }
            }
        }

        private void ShowOptionPreview(string idOfObjectToShow, string[] allOptionsInSelection)
        {
            foreach (var option in allOptionsInSelection)
            {
                if (option.Equals(idOfObjectToShow))
                {
                    MapObjectsController.Instance.Show(option);
                }
                else
                {
                    MapObjectsController.Instance.Hide(option);
                }
            }
        }

        private void HideView()
        {
            view.Hide();
        }
    }
}
