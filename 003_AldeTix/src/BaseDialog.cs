/*
 * Base for dialogs. Enabling blocks UI input and plays an open animation, a CanvasGroup fade-in
 * plus a punch scale; when it completes, input is unblocked and a shown analytics event is
 * dispatched. OnCallCloseDialog blocks input again and fades and shrinks the dialog. On tween
 * completion, CloseDialog restores the scale, fires OnDialogClosed once and hands the dialog to
 * UIManager. Timing and tween settings come from one DialogOptionsSO shared by all dialogs.
 */
using DG.Tweening;
using DG.Tweening.Core;
using Selrolor.Helpers;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;
using AldeTix.Data;
using AldeTix.Services;
using UnityEngine;

public abstract class BaseDialog : BaseUI, IDialog
{
  [SerializeField]
  private string analyticId;
  [SerializeField]
  private string analyticSrc;

  /// <summary>
  /// Static, so it is loaded from Resources by the first dialog to wake and reused by every later
  /// one.
  /// </summary>
  protected static DialogOptionsSO dialogOptions;

  public static GenericAction<bool, string[]> OnDialogStateChangedSoundToEmit;

  protected GenericAction OnDialogClosed;

  [SerializeField]
  protected float ScaleForIphoneX = 0.75f;

  public bool IsOpened { get; set; }
  public bool IsOpening { get; set; }

  protected BaseDialog()
  {

  }

  protected override void Awake()
  {
    base.Awake();
    if (dialogOptions == null)
    {
      dialogOptions = Resources.Load<DialogOptionsSO>("SO/DialogOptionsSO");
    }
  }

  protected virtual void OnEnable()
  {
    UIManager.Instance.IsUIBlocked = true;
    OnPostEnable();
    IsOpened = true;
  }

  protected virtual void OnPostEnable()
  {
    var aspectRatioService = ServiceRegistry.Get<AspectRatioService>();
    // Dialogs open at ScaleForIphoneX (0.75 by default) on devices the aspect-ratio service flags,
    // and at 1 otherwise.
    Vector2 scaleFactor = Vector2.one * (aspectRatioService.IsDeviceIphoneX() ? ScaleForIphoneX : 1f);

    IsOpening = true;
    GetComponent<CanvasGroup>().alpha = 0f;
    // The fade ends 0.1s before the punch: with a duration of 0.5 it takes 0.4s.
    GetComponent<CanvasGroup>().DOFade(1f, dialogOptions.duration - 0.1f);

    rectTransform.localScale = scaleFactor;
    rectTransform
      .DOPunchScale(dialogOptions.punchSize, dialogOptions.duration, dialogOptions.vibrato, dialogOptions.elasticity)
      .OnComplete(OnStartComplete);
    
    GenericEventHandlerHelper.Fire(OnDialogStateChangedSoundToEmit, false, new[] { "OnDialogOpened" });
  }

  protected virtual void OnStartComplete()
  {
    IsOpening = false;
    UIManager.Instance.IsUIBlocked = false;
    ServiceLocator.EventService.Dispatch<GameAppItemShowedEvent>(e =>
    {
      // Falls back to the GameObject name when analyticId is null or empty.
      e.ItemID = string.IsNullOrEmpty(analyticId) ? name : analyticId;
      e.Src = analyticSrc ?? string.Empty;
    });
  }

  public GameObject GetGO()
  {
    return gameObject;
  }

  public virtual void OnCallCloseDialog(bool isManual = true)
  {
    UIManager.Instance.IsUIBlocked = true;
    var canvasGroup = GetComponent<CanvasGroup>();
    if (canvasGroup != null)
    {
      canvasGroup.DOFade(0, dialogOptions.outDuration - 0.1f);
    }

    rectTransform.DOScale(dialogOptions.outScale, dialogOptions.outDuration).SetEase(dialogOptions.outEaseType).OnComplete(CloseDialog);
    GenericEventHandlerHelper.Fire(OnDialogStateChangedSoundToEmit, false, new[] { "OnDialogClosed" });
    Contexts.sharedInstance.state.CreateEntity().isDialogClosed = true;
  }

  protected virtual void CloseDialog()
  {
    rectTransform.localScale = Vector3.one;
    GenericEventHandlerHelper.Fire(OnDialogClosed);
    // Listeners are cleared after firing, so each subscription runs for one close only.
    GenericEventHandlerHelper.RemoveAllListeners(ref OnDialogClosed);
    UIManager.Instance.CloseDialog(this);
  }
}
