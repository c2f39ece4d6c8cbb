using System;
using SRF;
using SRF.Helpers;
using UnityEngine;
using UnityEngine.UI;

namespace SRDebugger.UI.Controls.Data
{
    public class ActionControl : OptionsControlBase
    {
        private MethodReference _method = null;

        [RequiredField] public Button Button;

        [RequiredField] public Text Title;

        public MethodReference Method
        {
            get { return _method; }
        }

        protected override void Start()
        {
            base.Start();

            Button.onClick.AddListener(ButtonOnClick);
        }

        private void ButtonOnClick()
        {
            // Clicking before SetMethod has run only logs this warning and does nothing else.
            if (_method == null)
            {
                Debug.LogWarning("[SRDebugger.Options] No method set for action control", this);
                return;
            }

            // Errors thrown by the bound action are logged here rather than escaping the button's
            // click handler.
            try
            {
                _method.Invoke(null);
            }
            catch (Exception e)
            {
                Debug.LogError("[SRDebugger] Exception thrown while executing action.");
                Debug.LogException(e);
            }
        }

        public void SetMethod(string methodName, MethodReference method)
        {
            _method = method;
            Title.text = methodName;
        }
    }
}
