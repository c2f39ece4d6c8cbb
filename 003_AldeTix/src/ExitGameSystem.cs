/*
 * Shows a translated yes/no exit confirmation when the ExitGame flag is added to a state entity.
 * UIManager opens a UniversalPopup, and a separate state entity carries the popup data and
 * callbacks. Yes quits the application, while No or a background click closes the stored popup.
 * The cross button has no handler.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using VelvoVik.Core.Service;

/// <summary>
/// ExitGameSystem.cs 
/// shows a confirmation popup before quitting the game
/// </summary>
public class ExitGameSystem : ReactiveSystem<StateEntity>
{
    /// <summary>
    /// Holds the most recently opened popup so OnClose closes that same instance. Each Execute
    /// overwrites it.
    /// </summary>
    private IPopup popup;

    public ExitGameSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.ExitGame.Added());
    }

    protected override bool Filter(StateEntity entity)
    {
        return entity.isExitGame;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        // One popup opens per batch, however many ExitGame entities were collected.
        popup = Singleton<UIManager>.Instance.OpenPopup<UniversalPopup>();
        SetView();
    }

    private void SetView()
    {
        ITranslationService service = ServiceLocator.TranslationService;
        // The popup content travels on a new state entity carrying UniversalPopupData instead of
        // being set on the popup directly.
        var universalPopupInfo = Contexts.sharedInstance.state.CreateEntity();

        var information = new UniversalPopupInfo();
        information.Mode = UniversalPopupInfo.UniversalPopupMode.YesNo;
        information.IsBackgroundClickable = true;
        information.Title = service.Translate("ExitPopUpTitle");
        information.Description = service.Translate("ExitPopUpDesc");
        information.YesText = service.Translate("btnYes");
        information.NoText = service.Translate("btnNo");
        information.OnYesButtonEvent = QuitGame;
        information.OnNoButtonEvent = OnClose;
        information.OnCrossButtonEvent = null;
        information.OnBackgroundClickEvent = OnClose;

        universalPopupInfo.AddUniversalPopupData(information);
    }

    private void QuitGame()
    {
        // Application.Quit has no effect in the Unity editor.
        UnityEngine.Application.Quit();
    }

    private void OnClose()
    {
        if (popup != null)
        {
            Singleton<UIManager>.Instance.ClosePopup(popup);
        }
    }
}
