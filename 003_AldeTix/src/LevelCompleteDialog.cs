/*
 * Runs the level-complete dialog from intro to close. OnEnable, which Unity runs before Start,
 * finds the LevelCompleteHud and shows the star or barrel counter depending on end-of-content
 * mode. It also fills texts and counts that leave out this level's reward. Start picks the
 * matching skeleton and plays its intro, and continue and back are wired up only once the intro
 * ends. Continuing plays the outro, flies the reward icon and coins to the HUD, updates the totals
 * on landing, and closes two seconds later.
 */
using DG.Tweening;
using Spine.Unity;
using AldeTix.Ingame.UI.LeveComplete;
using AldeTix.Map.UI;
using AldeTix.Scripts.LevelComplete;
using AldeTix.Services;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class LevelCompleteDialog : BaseDialog
{
    [SerializeField]
    private Button continueButton;
    [SerializeField]
    private TMPro.TextMeshProUGUI totalCoinsEarned;
    [SerializeField]
    private TMPro.TextMeshProUGUI completeTitleText;
    [SerializeField]
    private CanvasGroup completeTextCanvasGroup;
    /// <summary>
    /// Kept so FlyObjectAndCoins can kill the title fade-in before fading the title out.
    /// </summary>
    private Tween completeTextTween;

    /// <summary>
    /// Final uniform scale of the flying reward icon when it reaches the HUD.
    /// </summary>
    [SerializeField]
    private float targetScale = 0.25f;
    [SerializeField]
    private float flyingCoinsTriggerDelay = 0.1f;
    [SerializeField]
    private float flyingCoinsTriggerDelayRandomnessRange = 0.03f;
    [SerializeField]
    private float flyingCoinsXDistortionRandomnessRange = 1f; 
    /// <summary>
    /// Final sizeDelta each flying coin tweens to, so every entry in flyingCoins must be a
    /// RectTransform.
    /// </summary>
    [SerializeField]
    private Vector2 targetCoinSize = new Vector2(132, 130.5f);
    [SerializeField]
    private float elementsFlyDuration = 1f;

    /// <summary>
    /// Not serialized. Start points it at the star or barrel skeleton, and every later animation
    /// call goes through it.
    /// </summary>
    [Space]
    private SkeletonGraphic skeletonAnimation;
    [SerializeField]
    private SkeletonGraphic starSkeletonAnimation;
    [SerializeField]
    private SkeletonGraphic barrelSkeletonAnimation;
    /// <summary>
    /// Set in FlyObjectAndCoins to the star or barrel transform that flies to the HUD reward image.
    /// </summary>
    private Transform flyingObject;
    [SerializeField]
    private Transform flyingStar;
    [SerializeField]
    private Transform flyingBarrel;
    [SerializeField]
    private Transform[] flyingCoins;
    /// <summary>
    /// Seconds after continue before the icon and coins launch. This timer runs independently of
    /// the outro's length.
    /// </summary>
    [SerializeField]
    private float onRibonCloseElementsliftOffDelay;

    /// <summary>
    /// Not serialized. ShowAnimation copies starSystems or barrelSystems here, and the outro stops
    /// them.
    /// </summary>
    [Space]
    private ParticleSystem[] particleSystems;
    [SerializeField]
    private ParticleSystem[] starSystems;
    [SerializeField]
    private ParticleSystem[] barrelSystems;
    [SerializeField]
    private GameObject staticCoin;

    private CoinsHudDisplay coinsHudDisplay;
    private StarsHudDisplay starsHudDisplay;
    private BarrelHudDisplay barrelsHudDisplay;
    private LevelCompleteHud levelCompleteHud;

    private void Start()
    {
        if (EndOfContentHelper.IsEOCActive())
        {
            skeletonAnimation = barrelSkeletonAnimation;
        }
        else
        {
            skeletonAnimation = starSkeletonAnimation;
        }
        ShowAnimation();
    }

    protected override void OnEnable()
    {
        base.OnEnable();

        // Clears listeners left from an earlier showing; they are added again only after the intro
        // animation ends.
        continueButton.onClick.RemoveAllListeners();
        levelCompleteHud = FindObjectOfType<LevelCompleteHud>();
        // Passing true finds the displays even while their GameObjects are inactive, as the mode
        // switch below may leave them.
        coinsHudDisplay = levelCompleteHud.GetComponentInChildren<CoinsHudDisplay>(true);
        starsHudDisplay = levelCompleteHud.GetComponentInChildren<StarsHudDisplay>(true);
        starsHudDisplay.gameObject.SetActive(!EndOfContentHelper.IsEOCActive());
        barrelsHudDisplay = levelCompleteHud.GetComponentInChildren<BarrelHudDisplay>(true);
        barrelsHudDisplay.gameObject.SetActive(EndOfContentHelper.IsEOCActive());
        completeTitleText.gameObject.SetActive(false);

        SetView();

        // Mathf.Lerp clamps the ratio to 0..1. A ratio of 0 keeps scale 1, 1 gives
        // ScaleForIphoneX, and 0.5 lands halfway. This local is separate from the targetScale
        // field.
        float targetScale = Mathf.Lerp(1, ScaleForIphoneX, ServiceRegistry.Get<AspectRatioService>().GetConvertedRatio());
        transform.localScale = Vector2.one * targetScale;

        AudioController.PlaySound(false, "SFX_RocketStar");
    }

    /// <summary>
    /// Chooses the intro name, loop name and particles for the mode, and hides the unused skeleton.
    /// It then sequences the title fade-in and the switch to the loop.
    /// </summary>
    private void ShowAnimation()
    {
        string startAnimationName;
        string loopAnimationName;
        if (EndOfContentHelper.IsEOCActive())
        {
            starSkeletonAnimation.gameObject.SetActive(false);
            startAnimationName = "Barrel_Base";
            loopAnimationName = "Barrel_Loop_Short";
            particleSystems = barrelSystems;
        }

        else
        {
            barrelSkeletonAnimation.gameObject.SetActive(false);
            startAnimationName = "Star_Base";
            loopAnimationName = "Star_Loop_Short";
            particleSystems = starSystems;
        }

        if(skeletonAnimation == null)
        {
            Debug.Log("Skeleton Animation is Null ");
        }
        if (skeletonAnimation.AnimationState == null)
        {
            Debug.Log("Skeleton Animation State is Null ");
        }

        if (skeletonAnimation.AnimationState != null)
        {
            completeTextCanvasGroup.alpha = 0.0f;
            completeTitleText.gameObject.SetActive(true);
            DOVirtual.DelayedCall(1.2f, () =>
            {
                completeTextTween = completeTextCanvasGroup.DOFade(1f, 0.3f);
            });
            ServiceRegistry.Get<LevelCompleteService>().WinLevelCharacterModel.TriggerCheckingSumUpAnimation();
            skeletonAnimation.AnimationState.SetAnimation(0, startAnimationName, false);
            // The intro's AnimationEnd serves as the wait in seconds; SetAnimation just put it on
            // track 0, so First finds it. When the wait ends, the loop starts and input becomes
            // active.
            DOVirtual.DelayedCall(skeletonAnimation.AnimationState.Tracks.First(x => x.Animation.Name.Equals(startAnimationName)).AnimationEnd, 
                () =>
                {
                    skeletonAnimation.AnimationState.SetAnimation(0, loopAnimationName, true);
                    continueButton.onClick.AddListener(OnContinueButton);
                    BackButtonListenerSystem.OnBackButton += OnContinueButton;
                });
        }

        foreach (ParticleSystem system in particleSystems)
        {
            system.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Unhooks both inputs, so a disabled dialog no longer reacts to the static back-button event.
    /// </summary>
    private void OnDisable()
    {
        continueButton.onClick.RemoveAllListeners();
        BackButtonListenerSystem.OnBackButton -= OnContinueButton;
    }

    private void SetView()
    {
        bool clansUnlocked = ClansAdminService.ClansUnlocked && ServiceRegistry.Get<ClansAdminService>().CurrentClan != null;
        // Example: 50 coins for the win plus a board bonus of 20 gives 70. The HUD then starts at
        // GameData.Coins minus 70 and jumps to GameData.Coins when the reward lands.
        int coinsFromWin = GameData.GetCoinsForLevelWin(false, clansUnlocked) + Contexts.sharedInstance.game.gameBoardEntity.bonusScore.bonus;

        totalCoinsEarned.text = "<sprite name=\"inline_coin\"> " + coinsFromWin;

        var translationService = AldeTix.Core.Service.State.ServiceLocator.TranslationService;

        completeTitleText.text = translationService.Translate("LevelCompleted");
        coinsHudDisplay.SetAmountWithoutJustEarned(coinsFromWin);

        if (EndOfContentHelper.IsEOCActive())
        {
            barrelsHudDisplay.SetAmountWithoutJustEarned();
        }
        else
        {
            starsHudDisplay.SetAmountWithoutJustEarned();
        }

        levelCompleteHud.Show();
    }

    private void OnContinueButton()
    {
        SendAnalyticsEvent();

        // Listeners are removed at once so a second tap or back press cannot start the fly
        // sequence again.
        continueButton.onClick.RemoveAllListeners();
        BackButtonListenerSystem.OnBackButton -= OnContinueButton;
        FlyObjectAndCoins(CloseAfterDelay);
    }

    /// <summary>
    /// Two timers start together. One hides the skeleton and stops particles when the outro ends;
    /// the other launches the flight. The reward icon's landing, not the coins', updates HUD totals
    /// and calls closeAfterDelay.
    /// </summary>
    private void FlyObjectAndCoins(System.Action closeAfterDelay)
    {
        string endingAnimationName;
        if (EndOfContentHelper.IsEOCActive())
        {
            flyingObject = flyingBarrel;
            endingAnimationName = "Barrel_Outro2";
        }

        else
        {
            flyingObject = flyingStar;
            endingAnimationName = "Star_Outro2";
        }
        skeletonAnimation.AnimationState.SetAnimation(0, endingAnimationName, false);

        // Kills an unfinished fade-in so it cannot fight the 0.15 s fade-out.
        completeTextTween?.Kill();
        completeTextCanvasGroup.DOFade(0f, 0.15f);

        flyingObject.gameObject.SetActive(true);
        DOVirtual.DelayedCall(skeletonAnimation.AnimationState.Tracks.First(x => x.Animation.Name.Equals(endingAnimationName)).AnimationEnd, 
            () =>
            {
                skeletonAnimation.gameObject.SetActive(false);

                foreach (ParticleSystem system in particleSystems)
                {
                    system.Stop();
                }
            });
        DOVirtual.DelayedCall(onRibonCloseElementsliftOffDelay, () =>
        {
            staticCoin.SetActive(false);
            // FastBeyond360 makes the tween spin two full turns instead of taking the shortest
            // route to an equivalent angle.
            flyingObject.DORotate(Vector3.forward * 720, elementsFlyDuration, RotateMode.FastBeyond360);
            flyingObject.transform.DOMove(levelCompleteHud.GetModeRewardImagePosition(), elementsFlyDuration).SetEase(Ease.InCirc).OnComplete(() =>
            {
                flyingObject.gameObject.SetActive(false);
                levelCompleteHud.PlayModeRewardCollectedAnimation();

                coinsHudDisplay.SetAmountToAllPlayersCoins();

                if (EndOfContentHelper.IsEOCActive())
                {
                    barrelsHudDisplay.SetAmountToAllPlayersStars();
                }
                else
                {
                    starsHudDisplay.SetAmountToAllPlayersStars();
                }
                
                GameExtensions.CreateStartCollectedEffect(Contexts.sharedInstance.game, new Vector2(levelCompleteHud.GetModeRewardImagePosition().x, levelCompleteHud.GetModeRewardImagePosition().y));
                closeAfterDelay?.Invoke();
            });
            flyingObject.DOScale(targetScale, elementsFlyDuration);

            // All coins appear at once at their start positions; each begins moving only when its
            // own delayed call fires.
            foreach (Transform flyingCoin in flyingCoins)
            {
                flyingCoin.gameObject.SetActive(true);
            }

            // The delay accumulates, so coins start at about 0, 0.1 and 0.2 s with defaults, each
            // step shifted by a small random offset.
            float delay = 0;
            foreach (Transform flyingCoin in flyingCoins)
            {
                DOVirtual.DelayedCall(delay, () =>
                {
                    Vector3[] targetPath = CreateCoinsPath();
                    // Each coin builds its own path when it launches, so the sideways offset
                    // differs per coin. DOPath runs from the coin's current position through the
                    // middle point to the HUD coin image.
                    flyingCoin.DOPath(targetPath, elementsFlyDuration, PathType.CatmullRom, PathMode.TopDown2D, 10, Color.cyan).SetEase(Ease.Linear)
                        .OnComplete(() =>
                        {
                            levelCompleteHud.PlayCoinCollectedAnimation();
                        });

                    (flyingCoin as RectTransform).DOSizeDelta(targetCoinSize, elementsFlyDuration).OnComplete(() =>
                    {
                        // The size tween has the same duration as the path, so the coin hides as
                        // it arrives.
                        flyingCoin.gameObject.SetActive(false);
                        GameExtensions.CreateCoinCollectedEffect(Contexts.sharedInstance.game, levelCompleteHud.GetCoinsImagePosition());
                    });
                });
                float newDelay = UnityEngine.Random.Range(-flyingCoinsTriggerDelayRandomnessRange / 2, flyingCoinsTriggerDelayRandomnessRange);
                delay += flyingCoinsTriggerDelay + newDelay;
            }
        });
    }

    /// <summary>
    /// Example: start (0,0), target (5,10) and random offset 0.3 give a middle point of x = 0 + 0.3
    /// + 5 / 2.5 = 2.3 and y = 10 / 2 = 5.
    /// </summary>
    private Vector3[] CreateCoinsPath()
    {
        Vector3 startPoint = staticCoin.transform.position;
        Vector3 endPointDiff = (Vector3) levelCompleteHud.GetCoinsImagePosition() - startPoint;
        float xDistortionRandom = UnityEngine.Random.Range(-flyingCoinsXDistortionRandomnessRange, flyingCoinsXDistortionRandomnessRange);

        float middlePointX = startPoint.x + xDistortionRandom + endPointDiff.x / 2.5f;
        float middlePointY = startPoint.y + endPointDiff.y / 2;

        Vector3 middlePoint = new Vector3(middlePointX, middlePointY);

        return new Vector3[] { middlePoint, levelCompleteHud.GetCoinsImagePosition() };
    }

    /// <summary>
    /// Two seconds after the reward lands, closes the dialog. In end-of-content mode it advances
    /// GameData.CurrentLevel to the next level's id, hides the character and HUD, and opens the
    /// pregame dialog. Otherwise it calls OnWinLevel.
    /// </summary>
    private void CloseAfterDelay()
    {
        DOVirtual.DelayedCall(2f, () => 
        {
            OnCallCloseDialog(true);

            if (EndOfContentHelper.IsEOCActive())
            {
                GameData.CurrentLevel = Contexts.sharedInstance.state.eOCEntity.eOCNextLevel.LevelId;
                EndOfContentHelper.SetEOCLevelData();
                ServiceRegistry.Get<LevelCompleteService>().HideCharacterModel();
                Singleton<UIManager>.Instance.OpenDialog<EocIngamePregameDialog>(true);
                levelCompleteHud.Hide();
            }
            else
            {
                Singleton<AldeTix.GameManager>.Instance.OnWinLevel();
            }
        });
    }

    /// <summary>
    /// Fires only when state is flagged EOC and its gameplay type is also EOC. Example: a win
    /// streak of 3 sends task type "eoc_pointWin3" with the current EOC id.
    /// </summary>
    private void SendAnalyticsEvent()
    {
        if (Contexts.sharedInstance.state.isEOC && Contexts.sharedInstance.state.hasGamePlayType && Contexts.sharedInstance.state.gamePlayType.Type == GamePlayType.EOC)
        {
            int eocWinStreak = AldeTix.Core.Service.State.ServiceLocator.UserState.EndOfContent.WinStreak;
            string taskType = "eoc_pointWin" + eocWinStreak;
            var eocEntity = Contexts.sharedInstance.state.eOCEntity;
            string eocId = eocEntity.eOCId.Id;
            Contexts.sharedInstance.state.CreateEntity().AddGameTaskUpdateEvent(taskType, eocId);
        }
    }
}
