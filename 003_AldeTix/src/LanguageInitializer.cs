using VelvoVik.Core.Component;
using AldeTix.Core.Service.State;
using UnityEngine;

/// <summary> Sets the language that was stored in the game's save data.</summary>
public class LanguageInitializer : UnityCoreBehaviour
{
  private void Start()
  {
    // Waits until the app is initialized, because the user state and translation service may not
    // be ready during Start.
    WhenAppIsInitialized(DelayedInit);
  }

  private void DelayedInit()
  {
    var languageFromSave = ServiceLocator.UserState.CurrentLanguage;
    // An empty saved value keeps the locale that is already current.
    if (!string.IsNullOrEmpty(languageFromSave))
    {
      ServiceLocator.TranslationService.CurrentLocale = languageFromSave;
    }
  }
}
