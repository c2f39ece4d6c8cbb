/*
 * Inspector-driven test of the selection menu view without real map objects. Setting Show,
 * ShowWithCancel or ShowWithLatestSelection builds a request with logging callbacks. It then waits
 * half a second in place of asset loading and shows the view with the inspector icons; Hide closes
 * it. The last chosen option index is remembered, so ShowWithLatestSelection can reopen with it
 * preselected.
 */
using DG.Tweening;
using ModestTree;
using AldeTix.Map.UI.MapObjectSelectionMenu;
using AldeTix.Scripts.MapObjects;
using UnityEngine;

public class ObjectSelectionMenuTestMaster : MonoBehaviour
{
    public string[] IdsOfMapObjectsToShow;
    public bool Show;
    public bool ShowWithCancel;
    public bool ShowWithLatestSelection;
    public bool Hide;
    public ObjectSelectionMenuVc vc;
    private MapObject[] mapObjects;
    public Sprite[] Icons;
    private int latestSelectionIndex;

    void Awake()
    {
    }

    void Update()
    {
        if (Show || ShowWithCancel || ShowWithLatestSelection)
        {
            // Cleared so that only the coming delayed load marks the assets as ready.
            mapObjects = null;

            var request = new ObjectSelectionMenuRequest
            {
                OnCancel = () => { Debug.Log("OnCancel"); },
                IdsOfObjectsToShow = IdsOfMapObjectsToShow,
                OnOptionSelected = opt => { Debug.Log($"OnOptionSelected: {opt}"); },
                OnConfirm = () => { Debug.Log("OnConfirm"); },
                OnShown = () => { Debug.Log("OnShown"); },
                ShowCancel = ShowWithCancel,
                IdOfPreviouslyVisibleObject = ShowWithLatestSelection ? IdsOfMapObjectsToShow[latestSelectionIndex] : IdsOfMapObjectsToShow[0],
            };

            LoadMapObjects(request.IdsOfObjectsToShow, () => { OnAssetsLoaded(request); });
            Show = false;
            ShowWithCancel = false;
            ShowWithLatestSelection = false;
        }

        if (Hide)
        {
            Hide = false;

            // Clearing this makes a load that is still pending drop its show call, since
            // OnAssetsLoaded returns on null.
            mapObjects = null;
            HideView();
        }
    }

    private void LoadMapObjects(string[] idsOfObjectsToShow, System.Action onAssetsLoaded)
    {
        // The true argument makes the half-second delay ignore time scale.
        DOVirtual.DelayedCall(.5f, () =>
        {
            // Any non-null array serves as the loaded marker checked in OnAssetsLoaded.
            mapObjects = new MapObject[3];
            onAssetsLoaded?.Invoke();
        }, true);
    }

    private void OnAssetsLoaded(ObjectSelectionMenuRequest objectSelectionRequest)
    {
        if (mapObjects == null)
        {
            return;
        }

        vc.Show(Icons, () =>
            {
                HideView();
                objectSelectionRequest.OnCancel?.Invoke();
            },
            () =>
            {
                HideView();
                objectSelectionRequest.OnConfirm?.Invoke();
            },
            () => objectSelectionRequest.OnShown?.Invoke(),
            option =>
            {
                // Kept so the next ShowWithLatestSelection uses this option as the initial
                // selection.
                latestSelectionIndex = option;
                objectSelectionRequest.OnOptionSelected?.Invoke(option);
            }, objectSelectionRequest.IdsOfObjectsToShow.IndexOf(objectSelectionRequest.IdOfPreviouslyVisibleObject), objectSelectionRequest.ShowCancel);
    }

    private void HideView()
    {
        vc.Hide();
    }
}
