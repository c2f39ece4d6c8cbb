/*
 * Moves the out-game HUD layers between visible and hidden positions with DOTween tweens and shows
 * the end-of-content button while it applies. Each public state method first calls Init, which
 * records the visible positions on first use. Most of them then stop running tweens before
 * starting new ones. OnEnable creates two state entities that listen for the end-of-content
 * becoming active or done, and OnDisable destroys them.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Core.Service;
using AldeTix.Map.UI;
using UnityEngine;

public class OutgameHudAnimationController : MonoBehaviour, IEOCActiveListener, IEOCDoneListener
{
    /// <summary>
    /// Offsets in anchored units between the visible and hidden positions. The top layer hides
    /// upward by adding 250, and the bottom layer hides downward by subtracting 350.
    /// </summary>
    private const int TOP_LAYER_VISIBLE_HIDDEN_DIFFERENCE = 250;
    private const int BOTTOM_LAYER_VISIBLE_HIDDEN_DIFFERENCE = 350;

    [SerializeField] private RectTransform topLayer;
    [SerializeField] private RectTransform progressCurrency;
    [SerializeField] private RectTransform settingsButton;

    [SerializeField] private MiddleLayerCanvas middleLayer;
    [SerializeField] private RectTransform bottomLayer;

    [SerializeField] private RectTransform pickuUI;

    [SerializeField] private UIButton eocButton;
    
    [Space]
    [SerializeField] private float pickUiVisibleY = 30f;
    [SerializeField] private float pickUiHiddenY = -400f;
    [SerializeField] private float taskGroupYOffset = 202f;
    
    [SerializeField] private float transitionDuration = 0.5f;

    [SerializeField] private RectTransform taskGroup;

    private float topLayerVisibleY;
    private float bottomLayerVisibleY;

    private float progressCurrencyDefaultY;
    private float settingsButtonDefaultY;

    private float topLayerHiddenY;
    private float bottomLayerHiddenY;

    private StateEntity eocActiveListenerEntity;
    private StateEntity eocDoneListenerEntity;
    
    private bool inited = false;

    /// <summary>
    /// Runs once and reads the current anchored positions as the visible ones, so it must first run
    /// while the layers are laid out visible. Example: top at -100 gives a hidden y of 150, and
    /// bottom at 50 gives a hidden y of -300.
    /// </summary>
    private void Init()
    {
        if (inited)
        {
            return;
        }

        inited = true;

        topLayerVisibleY = topLayer.anchoredPosition.y;
        bottomLayerVisibleY = bottomLayer.anchoredPosition.y;

        progressCurrencyDefaultY = progressCurrency.anchoredPosition.y;
        settingsButtonDefaultY = settingsButton.anchoredPosition.y;

        topLayerHiddenY = topLayerVisibleY + TOP_LAYER_VISIBLE_HIDDEN_DIFFERENCE;
        bottomLayerHiddenY = bottomLayerVisibleY - BOTTOM_LAYER_VISIBLE_HIDDEN_DIFFERENCE;
    }

    /// <summary>
    /// The button is hidden first, then ShowEocIfPossible matches it to the current state, since
    /// the listeners only react to later changes.
    /// </summary>
    private void OnEnable()
    {
        eocButton.AddPressedListener(OnEOCButton);
        eocButton.gameObject.SetActive(value: false);
        
        eocActiveListenerEntity = Contexts.sharedInstance.state.CreateEntity();
        eocActiveListenerEntity.AddEOCActiveListener(this);
        
        eocDoneListenerEntity = Contexts.sharedInstance.state.CreateEntity();
        eocDoneListenerEntity.AddEOCDoneListener(this);

        ShowEocIfPossible();
    }

    private void OnDisable()
    {
        eocButton.RemovePressedListener(OnEOCButton);
        eocActiveListenerEntity?.Destroy();
        eocDoneListenerEntity?.Destroy();
    }

    /// <summary>
    /// Opens the leaderboard only when the end-of-content entity exists. An exception while opening
    /// is logged and not passed on.
    /// </summary>
    private void OnEOCButton()
    {
        var stateContext = Contexts.sharedInstance.state;
        var isEOCActive = stateContext.isEOC;
        
        if (isEOCActive)
        {
            try
            {
                Singleton<UIManager>.Instance.OpenDialog<EocLeaderboardDialog>();
            }
            catch (System.Exception)
            {
                Debug.LogError("Couldnt Load Next Level");
            }
            
        }
        else
        {
            Debug.LogError("EOC is not ready yet");
        }
        
    }

    public void SetHudVisible()
    {
        Init();
        KillCurrentMovements();

        topLayer.DOAnchorPosY(topLayerVisibleY, transitionDuration);
        middleLayer.DisplayUI(true);
        bottomLayer.DOAnchorPosY(bottomLayerVisibleY, transitionDuration);
        pickuUI.DOAnchorPosY(pickUiHiddenY, transitionDuration);

        progressCurrency.DOAnchorPosY(progressCurrencyDefaultY, transitionDuration);
        settingsButton.DOAnchorPosY(settingsButtonDefaultY, transitionDuration);
    }

    /// <summary>
    /// instant shortens most tweens to 0.01 s, but the bottom layer always uses the full
    /// transitionDuration.
    /// </summary>
    public void SetHudHidden(bool instant = false)
    {
        var animTransitionDuration = instant ? 0.01f : transitionDuration;
        
        Init();
        KillCurrentMovements();

        topLayer.DOAnchorPosY(topLayerHiddenY, animTransitionDuration);
        HideBottomLayer(transitionDuration);
        middleLayer.DisplayUI(false);
        pickuUI.DOAnchorPosY(pickUiHiddenY, animTransitionDuration);

        progressCurrency.DOAnchorPosY(progressCurrencyDefaultY, animTransitionDuration);
        settingsButton.DOAnchorPosY(settingsButtonDefaultY, animTransitionDuration);
    }

    /// <summary>
    /// Unlike the other state methods, this one does not call KillCurrentMovements first.
    /// progressCurrency moves down by the top-layer offset: a default of -80 becomes -330.
    /// </summary>
    public void SetHudHiddenWithProgressCurrencyVisible()
    {
        Init();

        topLayer.DOAnchorPosY(topLayerHiddenY, transitionDuration);
        HideBottomLayer(transitionDuration);
        middleLayer.DisplayUI(false);
        pickuUI.DOAnchorPosY(pickUiHiddenY, transitionDuration);

        progressCurrency.DOAnchorPosY(progressCurrencyDefaultY - TOP_LAYER_VISIBLE_HIDDEN_DIFFERENCE, transitionDuration);
        settingsButton.DOAnchorPosY(settingsButtonDefaultY, transitionDuration);
    }

    /// <summary>
    /// The pick UI object is activated before its tween starts and Show is called, since it may
    /// have been inactive.
    /// </summary>
    public void SetPickUiVisible()
    {
        Init();
        KillCurrentMovements();

        topLayer.DOAnchorPosY(topLayerHiddenY, transitionDuration);
        middleLayer.DisplayUI(false);

        progressCurrency.DOAnchorPosY(progressCurrencyDefaultY, transitionDuration);
        settingsButton.DOAnchorPosY(settingsButtonDefaultY, transitionDuration);
        
        HideBottomLayer(transitionDuration);
        
        pickuUI.gameObject.SetActive(true);
        pickuUI.DOAnchorPosY(pickUiVisibleY, transitionDuration);
        pickuUI.GetComponent<ObjectSelectionMenu>().Show();
    }

    /// <summary>
    /// Slides the pick UI out and calls Hide, but leaves its GameObject active.
    /// </summary>
    public void HidePickUi()
    {
        Init();
        KillCurrentMovements();
        
        pickuUI.DOAnchorPosY(pickUiHiddenY, transitionDuration);
        pickuUI.GetComponent<ObjectSelectionMenu>().Hide();
    }
    
    /// <summary>
    /// DOKill(false) stops the tweens in place without jumping them to their end values. Only the
    /// top layer, bottom layer and pick UI are stopped.
    /// </summary>
    private void KillCurrentMovements()
    {
        topLayer.DOKill(false);
        bottomLayer.DOKill(false);
        pickuUI.DOKill(false);
    }

    /// <summary>
    /// The settings button moves up by the same offset used to hide the top layer.
    /// </summary>
    public void SetOnlyTopHudVisibleWithoutSettings()
    {
        Init();
        KillCurrentMovements();

        topLayer.DOAnchorPosY(topLayerVisibleY, transitionDuration);

        progressCurrency.DOAnchorPosY(progressCurrencyDefaultY, transitionDuration);
        settingsButton.DOAnchorPosY(settingsButtonDefaultY + TOP_LAYER_VISIBLE_HIDDEN_DIFFERENCE, transitionDuration);

        HideBottomLayer(transitionDuration);
        pickuUI.DOAnchorPosY(pickUiHiddenY, transitionDuration);
    }
    
    /// <summary>
    /// taskGroup is repositioned only when the bottom tween completes. A tween stopped by
    /// KillCurrentMovements never fires OnComplete, so taskGroup keeps its position in that case.
    /// </summary>
    private void HideBottomLayer(float duration)
    {
        bottomLayer.DOAnchorPosY(bottomLayerHiddenY, duration).OnComplete(() =>
            {
                taskGroup.anchoredPosition = new Vector2(taskGroup.anchoredPosition.x, taskGroupYOffset);
            }
        );
    }

    /// <summary>
    /// Follows the entity's active flag, so an inactive change hides the button too.
    /// </summary>
    public void OnEOCActive(StateEntity entity)
    {
        eocButton.gameObject.SetActive(entity.isEOCActive);
    }

    public void OnEOCDone(StateEntity entity)
    {
        eocButton.gameObject.SetActive(value: false);
    }

    /// <summary>
    /// Both the end-of-content entity and its active flag are required for the button to show.
    /// </summary>
    private void ShowEocIfPossible()
    {
        if (Contexts.sharedInstance.state.isEOC && Contexts.sharedInstance.state.eOCEntity.isEOCActive)
        {
            eocButton.gameObject.SetActive(true);
        }
        else
        {
            eocButton.gameObject.SetActive(false);
        }
    }
}
