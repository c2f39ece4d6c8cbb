/*
 * On Start, fills the assigned text with the translation of the "OrderServed" key.
 */
using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;

public class GoalsCompletedLocalization : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI orderServedText;

    private void Start()
    {
        orderServedText.text = AldeTix.Core.Service.State.ServiceLocator.TranslationService.Translate("OrderServed");
    }
}
