/*
 * Drives one in-game HUD goal panel: its icon sprite and count text, a short bounce when a goal
 * item is collected, and a done animation. The done coroutine first fades the count text out, then
 * swaps the panel sprite and grows the tick by sampling the animation curve.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class HudGoalMediator : MonoBehaviour
{
    const float GOAL_ICON_JUMP_ON_COLLECT_SCALE = 1.1f;
    const float GOAL_ICON_JUMP_ON_COLLECT_DURATION = 0.2f;

    [SerializeField]
    AnimationCurve tickAnimationCurve;
    [SerializeField]
    Image tokenImage;
    [SerializeField]
    TextMeshProUGUI goalText;
    [SerializeField]
    CanvasGroup goalTextCanvasGroup;
    [SerializeField]
    float textDisappearSpeed = 3f;
    [SerializeField]
    RectTransform goalTickRectTransform;
    [SerializeField]
    CanvasGroup tickCanvasGroup;
    [SerializeField]
    float tickAppearingSpeed = 1f;
    [SerializeField]
    Sprite panelForCollectedGoalSprite;
    [SerializeField]
    Image panelImage;

    public GameObject GetGameobjectOfIcon()
    {
        return tokenImage.gameObject;
    }

    void Awake()
    {
    }

    public void MakeGoalBounce()
    {
        // Killing tweens first restarts the bounce on rapid collects: the icon scales up to 1.1 in
        // 0.2 seconds, then back to 1 in 0.2 seconds.
        tokenImage.transform.DOKill();
        tokenImage.transform.DOScale(GOAL_ICON_JUMP_ON_COLLECT_SCALE, GOAL_ICON_JUMP_ON_COLLECT_DURATION).OnComplete(() =>
        {
            tokenImage.transform.DOScale(1f, GOAL_ICON_JUMP_ON_COLLECT_DURATION);
        });
    }

    public void SetTokenImage(Sprite frontSprite)
    {
        tokenImage.sprite = frontSprite;
    }

    public void UpdateGoalText(string newText)
    {
        goalText.text = newText;
    }

    public void StartShowPanelAsDone()
    {
        StartCoroutine(ShowPanelAsDoneCoroutine());
    }

    IEnumerator ShowPanelAsDoneCoroutine()
    {
        while (goalTextCanvasGroup.alpha > 0)
        {
            // Alpha falls by textDisappearSpeed per second, so the default of 3 fades the text
            // from full in about a third of a second.
            goalTextCanvasGroup.alpha -= textDisappearSpeed * Time.deltaTime;
            yield return null;
        }

        panelImage.sprite = panelForCollectedGoalSprite;

        var time = 0f;
        goalTickRectTransform.localScale = Vector2.zero;
        tickCanvasGroup.alpha = 1;

        // time grows by tickAppearingSpeed per second, so the default of 1 takes about a second.
        // The curve value at time scales all three axes, and the last step may sample slightly
        // past 1.
        while(time < 1f)
        {
            time += tickAppearingSpeed * Time.deltaTime;

            goalTickRectTransform.localScale = new Vector3(
                tickAnimationCurve.Evaluate(time),
                tickAnimationCurve.Evaluate(time),
                tickAnimationCurve.Evaluate(time));
            yield return null;
        }
    }    
}
