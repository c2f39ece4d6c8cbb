/*
 * Controls the dimming background behind dialogs. It follows UIManager's open and close events to
 * fade the background in or out with a per-dialog alpha. Taps on it become the static
 * OnCLickBgPressed signal unless a tutorial is running. It also registers itself on a game entity
 * as a tutorial background-highlight listener. The collider and raycast target follow the enabled
 * state, so the background blocks input only while it is shown.
 */
using DG.Tweening;
using Selrolor;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using System;
using TouchScript.Gestures;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ClickBgMediator : MonoBehaviour, ITutorialBackgroundHighlightListener
{
    private Image bgImage;
    private Collider2D collider2d;
    /// <summary>
    /// Static, so every subscriber hears taps from whichever background instance fired.
    /// </summary>
    public static GenericAction OnCLickBgPressed;

    private GameEntity tutorialHighlighterEntity;

    void Awake()
    {
        bgImage = GetComponent<Image>();
        collider2d = GetComponent<Collider2D>();
        // Starts hidden and not blocking input until a dialog opens.
        SetEnabled(false);
    }

    void OnEnable()
    {
        GetComponent<TapGesture>().Tapped += CloseOnPress;
        UIManager.OnDialogOpen += ActivateBg;
        UIManager.OnDialogClosed += DisableBg;

        // A new listener entity is created on each enable and flagged for destruction on disable,
        // so registrations do not pile up.
        tutorialHighlighterEntity = Contexts.sharedInstance.game.CreateEntity();
        tutorialHighlighterEntity.AddTutorialBackgroundHighlightListener(this);
    }

    void OnDisable()
    {
        GetComponent<TapGesture>().Tapped -= CloseOnPress;
        UIManager.OnDialogOpen -= ActivateBg;
        UIManager.OnDialogClosed -= DisableBg;

        // Flags only an entity that is still enabled.
        if (tutorialHighlighterEntity.isEnabled) 
        {
            tutorialHighlighterEntity.isDestroyed = true;
        }
        tutorialHighlighterEntity = null;
    }

    private void CloseOnPress(object sender, System.EventArgs e)
    {
        if (TutorialHelper.IsTutorialActive()) return;

        GenericEventHandlerHelper.Fire(OnCLickBgPressed);
    }

    private void ActivateBg(IDialog dialog)
    {
        SetEnabled(true, dialog);
    }

    private void DisableBg(IDialog dialog)
    {
        SetEnabled(false, dialog);
    }

    public void SetEnabled(bool value)
    {
        collider2d.enabled = value;
        bgImage.raycastTarget = value;

        // While QuestsTool is playing, the fade is instant. Otherwise the alpha first snaps to the
        // opposite state and then tweens over 0.25 seconds, so each call visibly fades from the
        // other state.
        if (QuestsTool.Instance != null && QuestsTool.Instance.IsPlaying)
        {
            bgImage.DOFade((value) ? 0.5f : 0, 0);
        }
        else
        {
            bgImage.DOFade((value) ? 0 : 0.5f, 0);
            bgImage.DOFade((value) ? 0.5f : 0, 0.25f);
        }
    }

    private void SetEnabled(bool value, IDialog dialog)
    {
        collider2d.enabled = value;
        bgImage.raycastTarget = value;

        // An edit mode dialog never lets the background take input, even while it is shown.
        if (dialog is EditModeDialog)
        {
            collider2d.enabled = false;
            bgImage.raycastTarget = false;
        }

        float alpha = SetBgAlpha(dialog);

        if(QuestsTool.Instance != null && QuestsTool.Instance.IsPlaying)
        {
            bgImage.DOFade((value) ? alpha : 0, 0);
        }
        else
        {
            bgImage.DOFade((value) ? 0 : alpha, 0);
            bgImage.DOFade((value) ? alpha : 0, 0.25f);
        }
    }

    private float SetBgAlpha(IDialog dialog)
    {
        //CHAT DIALOG SET FIRST DIALOG VALUE TO 0
        if (dialog.GetGO().GetComponent<ChatSequenceDialog>() != null)
        {
            if (SceneManager.GetActiveScene().name == SRScenes.MapScene.name) return 0;
        }

        //EDIT MODE DIALOG SET VALUE TO 0
        if (dialog is EditModeDialog) return 0;

        //STANDARD DIALOG VALUE 0.5
        return 0.5f;
    }

    public void OnTutorialBackgroundHighlight(GameEntity entity, bool canShow)
    {
        SetEnabled(canShow);

        // Sibling index 1 while shown and 2 otherwise, which moves the background within its
        // parent's draw order.
        this.transform.SetSiblingIndex(canShow ? 1 : 2);
    }
}
