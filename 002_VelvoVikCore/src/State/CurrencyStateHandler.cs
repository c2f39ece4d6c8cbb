/*
 * State handler backed by a backend wallet currency rather than the local dictionary. Setup waits
 * for the backend future and then binds the currency named by Key. Balance changes go through Add
 * or Consume, and both notify listeners afterwards.
 */
namespace VelvoVik.Core.State {
    using VelvoVik.Core.Service.Reward;
    using VelvoVik.Core.Utilities;
    using System.Collections.Generic;
    using System;
    using Zenject;

    public class CurrencyStateHandler : StateHandler, ICurrency {
        [Inject]
        private Future<gs.Client> futureBackend;

        private gs.currency.Currency currency;

        public virtual long Quantity {
            get {
                return currency.Balance();
            }
            set {
                // The sign of the difference picks the call. A balance of 100 set to 130 gives
                // Add(30, source), and set to 70 gives Consume(30).
                int adjustment = (int)(value - Quantity);
                if (adjustment > 0) {
                    Add(adjustment, DefaultCurrencySource);
                } else {
                    Consume(System.Math.Abs(adjustment));
                }
            }
        }

        protected virtual string DefaultCurrencySource {
            get {
                return "hard";
            }
        }

        public override void Setup(IDictionary<string, object> topLevelState) {
            // Base setup and the currency lookup both run only once the backend is available, so
            // Quantity can be read only after that.
            futureBackend.WithValue(backend => {
                base.Setup(topLevelState);
                currency = backend.Wallet.getCurrency(Key);
            });
        }

        public virtual void Add(int amount, string source) {
            currency.Add(amount, source);
            NotifyListeners();
        }

        public virtual void Consume(int amount) {
            currency.Consume(amount);
            NotifyListeners();
        }
    }
}
