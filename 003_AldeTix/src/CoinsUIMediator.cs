/*
 * Shows the coin balance and opens the coin dialog from it. Setup finds the amount text and refill
 * button by child path and writes the formatted balance. Each GameData.OnCoinsChanged event counts
 * the text from the old value to the new one in timed steps. Both the component's own button and
 * the child refill button, when present, open the dialog through CoinsDialogHelper whenever that
 * is possible.
 */
using Selrolor.Helpers;
using Selrolor.AldeTix;
using AldeTix.Core.Service.State;
using AldeTix.Map;
using AldeTix.Map.UI;
using AldeTix.Scripts;
using AldeTix.Services;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

public class CoinsUIMediator : BaseUI
{
    private TextMeshProUGUI coinsText;
    private UIButton refillCoinButton;
    private UIButton _highlightableButton;
    
    [SerializeField]
    private int numberOfStepsOfChangingCoinsAmount = 10;
    [SerializeField]
    private float timeBreakBetweenStepsOfChangingCoinsAmount = 0.075f;

    protected override void Setup()
    {
        coinsText = GetUIComponent<TextMeshProUGUI>("Container/CoinAmount");
        coinsText.text = StringHelper.GetFormattedValue(GameData.Coins);
        refillCoinButton = GetUIComponent<UIButton>("Container/Button");
        _highlightableButton = GetComponent<UIButton>();
    }

    void OnEnable()
    {
        GameData.OnCoinsChanged += ChangeCoinValue;
        if (_highlightableButton != null)
        {
            _highlightableButton.AddPressedListener(OnRefillClicked);
        }
        if (refillCoinButton != null)
        {
            refillCoinButton.AddPressedListener(OnRefillClicked);
        }
    }

    void OnDisable()
    {
        GameData.OnCoinsChanged -= ChangeCoinValue;
        if (_highlightableButton != null)
        {
            _highlightableButton.RemoveAllPressedListeners();
        }
        if (refillCoinButton != null)
        {
            refillCoinButton.RemoveAllPressedListeners();
        }
    }

    private void ChangeCoinValue(int actualCoinsNumber, int futureCoinsNumber)
    {
        // Each change starts its own coroutine, and earlier ones are not stopped, so rapid changes
        // can run several counts at once.
        StartCoroutine(ChangeCoinsValueCor(actualCoinsNumber, futureCoinsNumber));
    }

    private IEnumerator ChangeCoinsValueCor(int actualCoinsNumber, int futureCoinsNumber)
    {
        // Integer division drops the remainder. For 100 to 157 over 10 steps, each step adds 5 and
        // reaches 150, then the final line shows 157. A loss gives a negative step. A change
        // smaller than the step count gives 0 per step, so the text holds until the end.
        int coinsChangedPerStep = (futureCoinsNumber - actualCoinsNumber) / numberOfStepsOfChangingCoinsAmount;

        for (int i = 0; i < numberOfStepsOfChangingCoinsAmount; i++)
        {
            actualCoinsNumber += coinsChangedPerStep;
            // The intermediate values are plain integers, without the formatting Setup uses.
            coinsText.text = $"{actualCoinsNumber}";
            yield return new WaitForSeconds(timeBreakBetweenStepsOfChangingCoinsAmount);
        }
        coinsText.text = $"{futureCoinsNumber}";
    }

    private void OnRefillClicked()
    {
        CoinsDialogHelper.ShowDialogIfPossible();
    }
}
