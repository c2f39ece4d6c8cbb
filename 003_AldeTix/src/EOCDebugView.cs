/*
 * Shows the active EOC event id in a debug label, and hides its GameObject unless build settings
 * enable the debug menu.
 */
using AldeTix.Scripts;
using UnityEngine;
using TMPro;

public class EOCDebugView : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI eocId;

    void Start()
    {
        gameObject.SetActive(AldeTix.Scripts.BuildSettings.GetSettings().build.showDebugMenu);
        if (gameObject.activeInHierarchy && EndOfContentHelper.IsEOCActive())
        {
            eocId.text = string.Format("ID:{0}", Contexts.sharedInstance.state.eOCEntity.eOCId.Id);
        }
    }

}
