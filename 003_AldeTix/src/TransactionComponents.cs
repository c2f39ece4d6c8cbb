using Entitas;
using Entitas.CodeGeneration.Attributes;

// State components of a purchase. A transaction is one state entity that moves through the flags
// Request, Begin, Validated or NotValidated, Granted and Complete; the priced and bought components
// say what is paid and what is received.
namespace TransactionComponents
{
    public enum TransactionStatus
    {
        Success,
        Failure,
        Error
    }

    [State] public sealed class TransactionComponent : IComponent { }
    [State] public sealed class TransactionRequestComponent : IComponent { }
    [State] public sealed class TransactionRequestForwardComponent : IComponent { }
    [State] public sealed class TransactionBeginComponent : IComponent { }
    [State] public sealed class TransactionValidatedComponent : IComponent { }
    [State] public sealed class TransactionNotValidatedComponent : IComponent { }
    [State] public sealed class TransactionGrantedComponent : IComponent { }
    [State] public sealed class TransactionCompleteComponent : IComponent { }

    /// <summary>
    /// Soft currency cost; CurrencyType is a GameData.CurrencyTypes name.
    /// </summary>
    [State]
    public sealed class SoftCurrencyPriceComponent : IComponent
    {
        public int Amount;
        public string CurrencyType;
    }

    /// <summary>
    /// Marks a store (real money) purchase; the price text is left empty.
    /// </summary>
    [State] public sealed class HardCurrencyPriceComponent : IComponent { public string Price; }
    [State] public sealed class HardCurrencyTransactionDataComponent : IComponent { }

    /// <summary>
    /// Coins spent, recorded on an entity of its own.
    /// </summary>
    [State] public sealed class CoinsUsedComponent : IComponent { public int Amount; }

    [State] public sealed class BoughtBoosterComponent : IComponent { public BoosterId BoosterId; }
    [State] public sealed class BoughtPreLevelPowerupComponent : IComponent { public PowerupType PowerupType; }
    [State] public sealed class BoughtLivesComponent : IComponent { public int Amount; }
    [State] public sealed class BoughtChapterRewardComponent : IComponent { public int rewardDay; }
    [State] public sealed class BoughtHardCurrencyComponent : IComponent { }

    [State][Event(EventTarget.Any)]
    public sealed class HardCurrencyTransactionRequestComponent : IComponent { public string skuId; }

    [State][Event(EventTarget.Any)]
    public sealed class HardCurrencyTransactionDoneComponent : IComponent { public TransactionStatus status; }

    [State][Event(EventTarget.Any)]
    public sealed class SoftCurrencyTransactionRequestComponent : IComponent { public string skuId; }

    [State][Event(EventTarget.Any)]
    public sealed class BoosterTransactionSuccessfulComponent : IComponent { public BoosterId BoosterId; }

    [State][Event(EventTarget.Any)]
    public sealed class PowerupTransactionSuccessfullComponent : IComponent { public PowerupType PowerupType; }

    [State][Event(EventTarget.Any)]
    public sealed class LivesTransactionSuccessfullComponent : IComponent { }
}
