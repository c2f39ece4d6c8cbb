using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Translation;
using AldeTix.Core.Service.State;

namespace AldeTix.Scripts.UnityCore.Service.Translation
{
  /// <summary>
  /// UI element for text, replaces content in LocalizedText
  /// </summary>
  public class ServiceLocatorLocalizer : BaseLocalizer
  {
    /// <summary>
    /// Translation is resolved through the global service locator rather than being injected.
    /// </summary>
    protected override ITranslationService TranslationService
    {
      get { return ServiceLocator.TranslationService; }
    }
  }
}
