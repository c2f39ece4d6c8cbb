/*
 * A UI button placed over a map object in edit mode. It fades in and out, and when pressed it
 * leaves edit mode and opens the object selection menu for that object. Its static OnAnyEnabled
 * and OnAnyDisabled events let EditModeService keep its list of icons in step with enabled
 * instances. Show must supply the MapObject before the button is pressed.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Map.UI;
using AldeTix.Map.UI.MapObjectSelectionMenu;
using AldeTix.Scripts.MapObjects;
using UnityEngine;
using UnityEngine.UI;

public class EditModeIconBehaviour : MonoBehaviour
{
    public static System.Action<EditModeIconBehaviour> OnAnyEnabled;
    public static System.Action<EditModeIconBehaviour> OnAnyDisabled;

    [SerializeField] private UIButton iconButton;
    [SerializeField] private CanvasGroup canvasGroup;
    [SerializeField] private Image icon;

    private RectTransform rt;
    private MapObject mapObject;
    private Tween fadingTween;

    private void Awake()
    {
        // Starts fully transparent, so the first Show fades in from zero.
        canvasGroup.alpha = 0;
        rt = GetComponent<RectTransform>();
    }
    
    void OnEnable()
    {
        iconButton.AddPressedListener(OnEditIcon);
        OnAnyEnabled?.Invoke(this);
    }

    
    void OnDisable()
    {
        iconButton.RemovePressedListener(OnEditIcon);
        OnAnyDisabled?.Invoke(this);
    }

    private void OnEditIcon()
    {
        // Edit mode is switched off before the menu request is sent, and both cancel and confirm
        // hand control back through ReanableEditMode.
        TemporarilyDisableEditMode();

        ObjectSelectionMenuRequest.Event?.Invoke(new ObjectSelectionMenuRequest
        {
            IdOfPreviouslyVisibleObject = mapObject.Id,
            IdsOfObjectsToShow = mapObject.SelectionMenuIds,
            OnCancel = ReanableEditMode,
            OnConfirm = ReanableEditMode,
            OnOptionSelected = null,
            ShowCancel = true
        });
    }

    private void TemporarilyDisableEditMode()
    {
        ServiceRegistry.Get<EditModeService>().DisableEditMode();
        if (UIManager.Instance.OpenedDialog is EditModeDialog)
        {
            (UIManager.Instance.OpenedDialog as EditModeDialog).Hide();
        }
    }
    
    private void ReanableEditMode()
    {
        if (UIManager.Instance && UIManager.Instance.OpenedDialog != null && UIManager.Instance.OpenedDialog is EditModeDialog)
        {
            (UIManager.Instance.OpenedDialog as EditModeDialog).Show();
        }

        // Closes the selection menu and re-enables edit mode, which shows an icon again for every
        // tracked object.
        UIManager.Instance.ActivateObjectSelectionMenu(false);
        ServiceRegistry.Get<EditModeService>().EnableEditMode();
    }
    
    public void Show(MapObject argMapObject)
    {
        mapObject = argMapObject;
        
        gameObject.SetActive(true);
        iconButton.Interactable = true;
        // Killing the running fade keeps an earlier Hide tween from completing and deactivating
        // the icon after it is shown again.
        fadingTween?.Kill();
        fadingTween = canvasGroup.DOFade(1, 1);

        // Without an EditModeIcon on the object, the sprite already on the image is kept.
        if (mapObject.EditModeIcon)
        {
            icon.sprite = mapObject.EditModeIcon;
        }
    }

    public void Hide()
    {
        // Input is cut at once, while the GameObject is deactivated only after the one-second fade
        // completes.
        iconButton.Interactable = false;
        fadingTween?.Kill();
        fadingTween = canvasGroup.DOFade(0, 1).OnComplete(() => { gameObject.SetActive(false); });
    }

    public void SetScale(float width, float height)
    {
        rt.sizeDelta = new Vector2(width, height);
    }
}
