/// <summary>
/// Per-entity listener lists, one component class for each event kind, such as booster use,
/// currency and lives transactions, end-of-content state, tutorial highlights and popup data. Each
/// class implements Entitas.IComponent and holds only a public list of objects that implement the
/// matching listener interface. The attribute marks each class for Entitas code generation with its
/// argument set to false. Each list belongs to the entity that carries the component.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class BoosterConsumedListenerComponent : Entitas.IComponent {
    /// <summary>
    /// Nothing here creates the list, so it stays null until assigned. List allows the same
    /// listener twice and keeps the order in which listeners were added.
    /// </summary>
    public System.Collections.Generic.List<IBoosterConsumedListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class BoosterTransactionSuccessfulListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IBoosterTransactionSuccessfulListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class EOCActiveListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IEOCActiveListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class EOCDoneListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IEOCDoneListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class HardCurrencyTransactionDoneListenerComponent : Entitas.IComponent {
    /// <summary>
    /// The field is public and holds a reference, so any code that reads the component can add or
    /// remove listeners on it.
    /// </summary>
    public System.Collections.Generic.List<IHardCurrencyTransactionDoneListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class HardCurrencyTransactionRequestListenerComponent : Entitas.IComponent {
    /// <summary>
    /// Request and done listeners for hard currency are separate component types, so an entity only
    /// has the lists for the events it registers for.
    /// </summary>
    public System.Collections.Generic.List<IHardCurrencyTransactionRequestListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class InGameTutorialActiveListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IInGameTutorialActiveListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class LivesTransactionSuccessfullListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ILivesTransactionSuccessfullListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class OnApplicationPauseListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IOnApplicationPauseListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class PowerupTransactionSuccessfullListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IPowerupTransactionSuccessfullListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class SoftCurrencyTransactionRequestListenerComponent : Entitas.IComponent {
    /// <summary>
    /// Only a request listener is declared for soft currency in this file, with no matching done
    /// listener.
    /// </summary>
    public System.Collections.Generic.List<ISoftCurrencyTransactionRequestListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class StandardSmallPopupDataListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IStandardSmallPopupDataListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class TutorialBackgroundHighlightListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITutorialBackgroundHighlightListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class TutorialBlockViewListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITutorialBlockViewListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class TutorialBoosterHighlightListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITutorialBoosterHighlightListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class TutorialPowerupShowListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITutorialPowerupShowListener> value;
}
[Entitas.CodeGeneration.Attributes.DontGenerateAttribute(false)]
public sealed class UniversalPopupDataListenerComponent : Entitas.IComponent {
    /// <summary>
    /// All of these classes follow the same shape, so a new event kind needs a new class with its
    /// own listener interface here.
    /// </summary>
    public System.Collections.Generic.List<IUniversalPopupDataListener> value;
}
