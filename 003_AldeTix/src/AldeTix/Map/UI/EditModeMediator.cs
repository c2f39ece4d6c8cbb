/*
 * Opens the edit mode dialog and then switches on edit mode through EditModeService when the
 * button is pressed; the listener is added on enable and removed on disable.
 */
using Selrolor.Helpers;
using AldeTix.Map;
using AldeTix.Map.UI;
using AldeTix.Services;
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class EditModeMediator : MonoBehaviour
    {
        [SerializeField]
        private UIButton editModeButton;

        void OnEnable()
        {
            editModeButton.AddPressedListener(OnEditMode);
        }

        void OnDisable()
        {
            editModeButton.RemovePressedListener(OnEditMode);
        }

        void OnEditMode()
        {
            Singleton<UIManager>.Instance.OpenDialog<EditModeDialog>();
            ServiceRegistry.Get<EditModeService>().EnableEditMode();
        }
    }
}
