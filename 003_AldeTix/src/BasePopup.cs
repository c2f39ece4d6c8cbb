/*
 * Shared base for popups. On enable it sizes the popup for the device and plays a punch-scale
 * tween, firing OnPopupOpened when the tween finishes. Closing fades and shrinks the popup, then
 * restores its alpha and scale and hands it to the UIManager.
 */
using VelvoVik.Core.Service;
using Selrolor.Helpers;
using AldeTix.Data;
using AldeTix.Services;
using DG.Tweening;
using UnityEngine;

public abstract class BasePopup : BaseUI, IPopup
{
    public static GenericAction OnPopupOpened;
    /// <summary>
    /// Shared by all popups and loaded from Resources on the first Awake only.
    /// </summary>
    private static DialogOptionsSO dialogOptions;
    
    protected BasePopup()
    {

    }
    
    protected override void Awake()
    {
        base.Awake();
        if (dialogOptions == null) { dialogOptions = Resources.Load<DialogOptionsSO>("SO/DialogOptionsSO"); }
    }

    protected virtual void OnEnable()
    {
        Vector2 scale = (ServiceRegistry.Get<AspectRatioService>().IsDeviceIphoneX() ? 0.75f : 1f) * Vector2.one;
        rectTransform.localScale = scale;
        
        rectTransform.DOPunchScale(dialogOptions.punchSize, dialogOptions.duration, dialogOptions.vibrato, dialogOptions.elasticity)
            .OnComplete(() =>
                {
                    GenericEventHandlerHelper.Fire(BasePopup.OnPopupOpened);
                }
            );
    }

    public GameObject GetGO()
    {
        return gameObject;
    }

    public virtual void OnCallClosePopup()
    {
        // The fade ends 0.1 seconds before the scale tween, so the popup is already invisible when
        // it is removed.
        GetComponent<CanvasGroup>().DOFade(0, dialogOptions.outDuration - 0.1f);
        rectTransform.DOScale(dialogOptions.outScale, dialogOptions.outDuration).SetEase(dialogOptions.outEaseType)
            .OnComplete(() => ClosePopup());
    }

    protected void ClosePopup()
    {
        
        // Restored so the next opening starts visible and at full size.
        GetComponent<CanvasGroup>().alpha = 1;
        rectTransform.localScale = Vector3.one;
        
        Singleton<UIManager>.Instance.ClosePopup(this);
    }
}
