using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;

/// <summary>
/// Sets the loading label once, at Start, to the translation of the "LOADING" key.
/// </summary>
public class LoadingSceneCanvas : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI loadingText;

    void Start()
    {
        loadingText.text = ServiceLocator.TranslationService.Translate( "LOADING" );
    }
}
