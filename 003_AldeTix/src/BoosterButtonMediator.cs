/*
 * Drives one booster button in the level HUD. SetButtonState decides locked or unlocked from the
 * current level. Unlocked buttons show white images, a counter and a press handler, while locked
 * ones hide their images and show a lock object. A press either uses a booster through the HUD
 * mediator or, with none left, queues a coin purchase request and opens the buy dialog. The mood
 * methods tween colours in step with the booster mood service, and winning a level strips the
 * press handler.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.UI;

public class BoosterButtonMediator : BaseUI
{
    #region Variables

    /// <summary>
    /// Raised on every press, even when no booster is left.
    /// </summary>
    public static GenericAction OnBoosterButtonClicked;

    [SerializeField]
    private BoostersHudMediator hudMediator;

    [SerializeField]
    private UIButton button;

    [SerializeField]
    private Image buttonImage;

    [SerializeField]
    private Image boosterImage;

    [SerializeField]
    private Image counterContainer;

    [SerializeField]
    private IngameBoosterCounterView counter;

    [SerializeField]
    private BoosterId id;

    [Header("Locked State")]
    [SerializeField]
    private GameObject lockedGameObject;

    /// <summary>
    /// Kept so the mood and interactable methods keep a locked button transparent.
    /// </summary>
    private bool isBoostActive;

    #endregion

    protected override void Setup() {
        button = this.GetComponent<UIButton>();
    }

    public void SetButtonState(int unlockLevel) {
        // Inclusive: unlock level 10 at current level 10 is unlocked.
        if (GameData.CurrentLevel >= unlockLevel) {
            isBoostActive = true;
            SetupAsUnlocked();
        }
        else {
            isBoostActive = false;
            SetupAsLocked();
        }
    }

    public void SetBoosterCount(int count) {
        counter.SetCounter(count);
    }

    private void SetupAsUnlocked() {
        // Pressed listeners.
        button.RemoveAllPressedListeners();
        // Listeners are cleared first so repeated calls leave exactly one handler.
        button.AddPressedListener(OnPressed);
        buttonImage.color = Color.white;
        boosterImage.color = Color.white;
        // Only unlocked buttons subscribe; the subscription is dropped when this object is destroyed.
        WinGameSystem.OnWinAction -= OnWinLevel;
        WinGameSystem.OnWinAction += OnWinLevel;

        //UI
        counterContainer.gameObject.SetActive(true);
        lockedGameObject.SetActive(false);
    }

    private void SetupAsLocked() {
        // UI
        counterContainer.gameObject.SetActive(false);
        lockedGameObject.SetActive(true);

        // Fully transparent, so locked button images vanish while the lock object shows.
        var alpha0 = new Color(0, 0,0, 0);
        buttonImage.color = alpha0;
        boosterImage.color = alpha0;
    }

    private void OnPressed() {
        GenericEventHandlerHelper.Fire(OnBoosterButtonClicked);

        // Read at press time, not from the displayed counter.
        int counter = BoosterHelpers.GetBoosterCount(id);

        if (counter <= 0) {
            // No boosters left, so we should open the buyDialog for booster.
            CreateTransaction(id);
            Singleton<UIManager>.Instance.OpenDialog<AldeTix.Ingame.UI.BuyBoosterDialog>();
        } else {
            // We have enough boosters, so we use a booster.
            hudMediator.OnBoosterButtonPressed(id);
        }
    }

    private void OnWinLevel() {
        // Presses do nothing after a win until SetupAsUnlocked adds the handler again.
        button.RemoveAllPressedListeners();
    }

    private void OnDestroy() {
        WinGameSystem.OnWinAction -= OnWinLevel;
    }

    #region Color Change for Mood

    public void ActivateAndUndim(){
        // Used as the tween duration; assumes the service's Data has been loaded.
        float moodTransitionSpeed = ServiceRegistry.Get<BoosterMoodService>().Data.moodTransitionSpeed;
        button.Activate();
        var alpha0 = new Color(0, 0,0, 0);
        // Locked buttons fade back to transparent rather than white.
        var normalColor = isBoostActive ? Color.white : alpha0;
        buttonImage.DOColor(normalColor, moodTransitionSpeed);
        boosterImage.DOColor(normalColor, moodTransitionSpeed);
        counterContainer.DOColor(normalColor, moodTransitionSpeed);
        counter.SetActiveColor(moodTransitionSpeed);
    }

    public void DeactivateAndDim(){
        var dimColor = ServiceRegistry.Get<BoosterMoodService>().Data.darkMoodColor;
        float moodTransitionSpeed = ServiceRegistry.Get<BoosterMoodService>().Data.moodTransitionSpeed;
        // Only unlocked buttons take the dark tint; locked ones stay transparent.
        var color = isBoostActive ? dimColor : new Color(0, 0,0, 0);
        button.Deactivate();
        buttonImage.DOColor(color, moodTransitionSpeed);
        boosterImage.DOColor(color, moodTransitionSpeed);
        counterContainer.DOColor(color, moodTransitionSpeed);
        counter.SetDimmedColor(moodTransitionSpeed);
    }

    #endregion

    #region Helpers

    private void CreateTransaction(BoosterId boosterId) {
        BoostersDataProviderService boostersDataService = ServiceRegistry.Get<BoostersDataProviderService>();
        // Builds the purchase as a state entity: booster id and coin price are attached first, and
        // the request flag is set last.
        StateEntity entity = Contexts.sharedInstance.state.CreateEntity();

        entity.isTransaction = true;
        entity.AddBoughtBooster(boosterId);
        entity.AddSoftCurrencyPrice(
            boostersDataService.GetBoosterPrice(boosterId),
            GameData.CurrencyTypes.COINS.ToString()
        );
        entity.isTransactionRequest = true;
    }

    #endregion
    public void SetBoosterInteractable(bool isInteractable)
    {
        button.Interactable = isInteractable;
        // Without includeInactive this collects only active images, including any on this object
        // itself.
        Image[] childImages = GetComponentsInChildren<Image>();

        foreach (Image image in childImages)
        {
            // Every child image is set to white or half-transparent white, except that a locked
            // booster keeps its transparent button and booster images.
            if (!isBoostActive && (image == buttonImage || image == boosterImage)) continue;
            // Disabled buttons use half alpha: white with alpha 0.5.
            image.color = isInteractable ? Color.white : new Color(1f, 1f, 1f, 0.5f);
        }
    }
}
