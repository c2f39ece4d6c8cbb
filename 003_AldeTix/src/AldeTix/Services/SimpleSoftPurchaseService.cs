/*
 * Spends coins or clan currency from GameData when the balance covers the cost, and dispatches a
 * buy analytics event on success. On a shortfall it opens a dialog and returns false without
 * touching the balances. A coin refund adds the cost back and dispatches a bonus event.
 */
using AldeTix.Core.Service.State;

using Aldetix.Taxonomy;

namespace AldeTix.Services {
    public class SimpleSoftPurchaseService : BaseService {
        public bool AttemptCoinPurchase(int coinCost, string itemId, int quantity = 1, int balance = 0, IDialog origin = null) {
            // An exact balance is enough: 10 coins against a cost of 10 succeeds and leaves 0.
            if (GameData.Coins < coinCost) {
                // With an origin dialog, the origin is closed, and the callback passed to the
                // coins helper reopens a dialog of the same type.
                if (origin == null) {
                    AldeTix.Scripts.CoinsDialogHelper.ShowDialogIfPossible();
                }
                else {
                    AldeTix.Scripts.CoinsDialogHelper.ShowDialogIfPossible(() => {
                        Singleton<UIManager>.Instance.OpenDialog(origin.GetType(), true);
                        return;
                    });
                    origin.OnCallCloseDialog(true);
                }

                return false;
            }

            GameData.Coins -= coinCost;
            // Quantity and balance are reported exactly as the caller passed them; nothing here
            // derives or checks them.
            SendAnalytic("coins", coinCost, itemId, quantity, balance);
            return true;
        }

        public bool AttemptClanPurchase(int clamCost, string itemId, int quantity = 1, int balance = 0) {
            if (GameData.ClanCurrency < clamCost) {
                ShowClanCurrencyDialog();
                return false;
            }

            GameData.ClanCurrency -= clamCost;
            SendAnalytic("clams", clamCost, itemId, quantity, balance);
            return true;
        }

        public void RefundCoinPurchase(int coinCost, string itemId) {
            GameData.Coins += coinCost;
            ServiceLocator.EventService.Dispatch<GameBonusEvent>((e) => {
                e.Amount = coinCost;
                e.Currency = "coins";
                // The item id is prefixed to mark the event as a refund, so "hat" becomes
                // "refund_hat".
                e.ItemID = "refund_" + itemId;
            });
        }

        private void SendAnalytic(string currency, int currencyAmount, string itemId, int quantity, int balance) {
            ServiceLocator.EventService.Dispatch<GameItemBuyEvent>((e) => {
                e.Amount = currencyAmount;
                e.BundleID = null;
                e.ItemID = itemId;
                e.ItemQuantity = quantity;
                e.ItemBalance = balance;
                e.Currency = currency;
            });
        }

        /// <summary>
        /// Opens the universal popup, then creates a state entity carrying its data. The title and
        /// description are fixed English strings, and only the button label is translated.
        /// </summary>
        private void ShowClanCurrencyDialog() {
            UIManager.Instance.OpenPopup<AldeTix.Map.UI.UniversalPopup>();
            var translationService = ServiceLocator.TranslationService;

            var eid = Contexts.sharedInstance.state.CreateEntity();
            var popupData = new UniversalPopupInfo();
            popupData.Mode = UniversalPopupInfo.UniversalPopupMode.OkCross;
            popupData.IsBackgroundClickable = true;
            popupData.Title = "Out of Club Money";
            popupData.Description = "Complete Club Tasks to earn more!";
            popupData.YesText = translationService.Translate("btnOk");
            eid.AddUniversalPopupData(popupData);
        }
    }
}
