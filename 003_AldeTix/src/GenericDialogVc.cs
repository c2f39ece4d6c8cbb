/*
 * Presents a pooled dialog in one of two layouts: yes and no buttons, or yes and close buttons.
 * Each Show call clears old callbacks, hides every button, turns on only the layout's buttons,
 * sets the texts and plays a fade-in with a scale punch. Hide clears the callbacks and plays a
 * fade-out with a scale-down. Button listeners only forward to the stored callbacks, so swapping
 * callbacks reconfigures the dialog without touching listeners. Timings and easing come from a
 * DialogOptionsSO loaded from Resources in Awake.
 */
using System;
using DG.Tweening;
using AldeTix.Core.Service.State;
using AldeTix.Data;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GenericDialogVc : MonoBehaviour
{
    [SerializeField] TextMeshProUGUI titleText = null;
    [SerializeField] TextMeshProUGUI messageText = null;
    [SerializeField] TextMeshProUGUI yesButtonText = null;
    [SerializeField] TextMeshProUGUI noButtonText = null;
    [SerializeField] Button yesButton = null;
    [SerializeField] Button noButton = null;
    [SerializeField] Button closeButton = null;
    [SerializeField] RectTransform scaleRoot = null;
    [SerializeField] CanvasGroup alphaRoot = null;
    private DialogOptionsSO dialogOptions;
    private const string OPTIONS_SO_PATH = "SO/DialogOptionsSO";

    System.Action onYesCallback;
    System.Action onNoCallback;
    System.Action onCloseCallback;

    void Awake()
    {
        // Loaded here so it exists before any Show call; the show and hide animations read it.
        dialogOptions = Resources.Load<DialogOptionsSO>(OPTIONS_SO_PATH);
    }

    void Start()
    {
        ApplyStartAnimState();
    }

    void OnEnable()
    {
        // Listeners are added on each enable and removed on disable, so one enable-disable cycle
        // gives each button exactly one handler.
        yesButton.onClick.AddListener(() =>
        {
            onYesCallback?.Invoke();
        });

        noButton.onClick.AddListener(() =>
        {
            onNoCallback?.Invoke();
        });

        closeButton.onClick.AddListener(() =>
        {
            onCloseCallback?.Invoke();
        });
    }

    void OnDisable()
    {
        //Make sure we remove all listeners so that when we pool it will not carry old ones.
        yesButton.onClick.RemoveAllListeners();
        noButton.onClick.RemoveAllListeners();
        closeButton.onClick.RemoveAllListeners();
    }

    public void Show_YesNo(string title, string message, string yesText, string noText, System.Action onYes, System.Action onNo)
    {
        // Cleared first so a callback from the previous use cannot fire from this layout.
        ClearCallbacks();
        HideAllButtons();
        yesButton.gameObject.SetActive(true);
        noButton.gameObject.SetActive(true);
        titleText.text = title;
        messageText.text = message;
        yesButtonText.text = yesText;
        noButtonText.text = noText;
        onYesCallback = onYes;
        onNoCallback = onNo;
        StartShowAnim();
    }

    public void Show_YesClose(string title, string message, string yesText, System.Action onYesOrClose)
    {
        ClearCallbacks();
        HideAllButtons();
        yesButton.gameObject.SetActive(true);
        closeButton.gameObject.SetActive(true);
        titleText.text = title;
        messageText.text = message;
        yesButtonText.text = yesText;
        onYesCallback = onYesOrClose;
        onCloseCallback = onYesOrClose;
        StartShowAnim();
    }

    public void Hide()
    {
        // The object stays active and its buttons stay clickable, but no callbacks remain to fire.
        ClearCallbacks();
        StartHideAnim();
    }

    void ClearCallbacks()
    {
        //Clear callbacks when we recycle.
        onYesCallback = null;
        onNoCallback = null;
        onCloseCallback = null;
    }

    void HideAllButtons()
    {
        yesButton.gameObject.SetActive(false);
        noButton.gameObject.SetActive(false);
        closeButton.gameObject.SetActive(false);
    }

    void ApplyStartAnimState()
    {
        // Starts invisible at normal scale until a Show call fades it in.
        alphaRoot.alpha = 0f;
        scaleRoot.localScale = Vector3.one;
    }

    void StartShowAnim()
    {
        // Killing the running tweens lets a show interrupt a hide partway through without the two
        // fighting.
        alphaRoot.DOKill();
        scaleRoot.DOKill();
        alphaRoot.alpha = 0f;
        // The fade ends 0.1 s before the punch: with a duration of 0.5 it fades over 0.4 s while
        // the punch runs for 0.5 s.
        alphaRoot.DOFade(1f, dialogOptions.duration - 0.1f);
        scaleRoot.localScale = Vector3.one;
        scaleRoot.DOPunchScale(dialogOptions.punchSize, dialogOptions.duration, dialogOptions.vibrato, dialogOptions.elasticity); 
    }

    void StartHideAnim()
    {
        alphaRoot.DOKill();
        scaleRoot.DOKill();
        alphaRoot.alpha = 1f;
        alphaRoot.DOFade(0f, 
            dialogOptions.outDuration - 0.1f);
        scaleRoot.localScale = Vector3.one;
        // Scales from one to outScale over outDuration, while alpha reaches zero 0.1 s sooner.
        scaleRoot.DOScale(dialogOptions.outScale, dialogOptions.outDuration)
            .SetEase(dialogOptions.outEaseType);
    }
}
