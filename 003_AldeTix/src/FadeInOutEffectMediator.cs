/*
 * Runs the screen mask fade between scenes. It reacts only to the first switch into the in-game or
 * map scene, and unfades at once or waits for GameManager's outgame-ready event. Fade and unfade
 * share one coroutine field, so starting either stops the other. A raycast shield blocks input
 * while the screen is covered.
 */
using System.Collections;
using Selrolor.Helpers;
using AldeTix;
using UnityEngine;
using UnityEngine.SceneManagement;

public class FadeInOutEffectMediator : MonoBehaviour
{
    public static GenericAction<bool> OnFadeEffectSoundToEmit;
    
    [SerializeField] private ScreenTransitionImageEffect screenTransitionImageEffect;
    [SerializeField] private float duration = 1.0f;
    [SerializeField] private float maxValue = 2.0f;

    [SerializeField] private CanvasGroup raycastShield;

    private Coroutine coroutine;
    private bool subscribedToGameManager = false;

    private void Start()
    {
        SceneManager.activeSceneChanged += InitAfterActiveSceneChanged;
    }

    private void OnDestroy()
    {
        SceneManager.activeSceneChanged -= InitAfterActiveSceneChanged;
    }

    private void InitAfterActiveSceneChanged(Scene oldScene, Scene newScene)
    {
        if (!newScene.name.Equals(SRScenes.Ingame.name) && !newScene.name.Equals(SRScenes.MapScene.name))
        {
            return;
        }
        
        var navigationService = ServiceRegistry.Get<AldeTix.Services.SceneTransitionService>();
        // A null previous scene name means this is the first scene load; later switches leave the
        // mask to explicit FireFade and FireUnfade calls.
        if (navigationService.PrevSceneName == null)
        {
            screenTransitionImageEffect.maskValue = maxValue;
            if (GameManager.Instance.OutgameReady || SceneManager.GetActiveScene().name.Equals(MainGameScenes.Ingame.ToString()))
            {
                FireUnfade();
            }
            else
            {
                subscribedToGameManager = true;
                // The lambda is anonymous, so this subscription is never removed.
                GameManager.Instance.OnOutgameReady += () => FireUnfade();
            }
        }
    }
    
    public void FireUnfade()
    {
        if (coroutine != null)
        {
            StopCoroutine(coroutine);
        }

        coroutine = StartCoroutine(Unfade());
    }

    private IEnumerator Unfade()
    {
        GenericEventHandlerHelper.Fire(OnFadeEffectSoundToEmit, true);
        raycastShield.blocksRaycasts = true;
        screenTransitionImageEffect.maskValue = maxValue;
        var currentState = 0.0f;
        // Each frame the mask becomes duration minus elapsed time. With the defaults, the first
        // frame drops it from 2 to 1, and it reaches 0 after about 1 second, when input is
        // released.
        while (screenTransitionImageEffect.maskValue > 0.0f)
        {
            yield return null;
            screenTransitionImageEffect.maskValue = duration - currentState;
            currentState += Time.deltaTime;
        }
        raycastShield.blocksRaycasts = false;
    }

    public void FireFade()
    {
        if (coroutine != null)
        {
            StopCoroutine(coroutine);
        }

        coroutine = StartCoroutine(Fade());
    }
    
    private IEnumerator Fade()
    {
        var currentState = 0.0f;
        // The mask equals elapsed seconds, starting from 0, so with maxValue 2 the fade takes
        // about 2 seconds. Input is blocked only after the fade ends.
        while (screenTransitionImageEffect.maskValue < maxValue)
        {
            yield return null;
            screenTransitionImageEffect.maskValue = currentState;
            currentState += Time.deltaTime;
        }
        raycastShield.blocksRaycasts = true;
    }
}
