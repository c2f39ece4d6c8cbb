/*
 * Fills the out-of-moves continue offer from one balancing record. It sets the localized header,
 * description and price text. The booster panel is shown only when the record grants at least one
 * bonus booster, and in that case each of the three amounts goes to its info widget.
 */
namespace AldeTix.Ingame.UI
{
    using Core.Service.State;
    using VelvoVik.Core.Service;
    using TMPro;
    using UnityEngine;

    public class OutofMovesBoostersView : MonoBehaviour
    {
        [SerializeField] OutofMovesBoosterInfo slicerInfo;
        [SerializeField] OutofMovesBoosterInfo bombInfo;
        [SerializeField] OutofMovesBoosterInfo rainbowInfo;
        [SerializeField] private TextMeshProUGUI acceptPrice;
        [SerializeField] private TextMeshProUGUI headerText;
        [SerializeField] private TextMeshProUGUI headerBoosterText;
        [SerializeField] GameObject boosterPanel;

        public void SetBoostersView(ContinueGameDataBalancingData continueData)
        {
            
            ITranslationService translationService = ServiceLocator.TranslationService;
            
            /* setting texts */
            string headertxt = translationService.Translate("MoreMoves");
            string description = translationService.Translate("OutOfMovesBoostersDesc");
            string costdesc = translationService.Translate("OutOfMovesCost");
            // The cost template is expected to hold a {0} slot for the formatted price.
            acceptPrice.text = string.Format(costdesc, StringHelper.GetFormattedValue(continueData.Price));
            if (headerText != null)
            {
                headerText.text = string.Format(headertxt, continueData.Bonusmoves);
            }
            headerBoosterText.text = description;

            // Set when any of the three bonus amounts is above zero; e.g. bombs 0, rainbows 0,
            // slicers 2 gives true and the panel is shown.
            bool isWithoutBooster = 
                continueData.Bonusbombsamount > 0 || 
                continueData.Bonusrainbowsamount > 0 || 
                continueData.Bonusslicersamount > 0;

            boosterPanel.SetActive(isWithoutBooster);

            // When all amounts are zero the panel is hidden and the widgets keep what they showed
            // before; otherwise each widget gets its amount, zero included.
            if (isWithoutBooster)
            {
                slicerInfo.SetBooster(continueData.Bonusslicersamount);
                bombInfo.SetBooster(continueData.Bonusbombsamount);
                rainbowInfo.SetBooster(continueData.Bonusrainbowsamount);
            }
        }
    }
}
