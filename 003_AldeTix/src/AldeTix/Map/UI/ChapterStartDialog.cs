/*
 * Chapter intro dialog. Setview fills the title and info texts, and enabling it hides the outgame
 * HUD. After the base close runs, the optional OnChapterDialogClosed callback is invoked.
 */
using System;
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class ChapterStartDialog : BaseDialog
    {
        [SerializeField] private TextMeshProUGUI chapterTitleText;
        [SerializeField] private TextMeshProUGUI chapterInfotext;

        public Action OnChapterDialogClosed;

        public void Setview(string chapterTitle, string infoText)
        {
            chapterTitleText.text = chapterTitle;
            chapterInfotext.text = infoText;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            SequenceManager.Instance.AnimateHUDVisibility(OutgameHudState.Hidden, false);
        }

        void OnDisable()
        {
        }

        public override void OnCallCloseDialog(bool isManual = true)
        {
            Debug.Log("OnCallCloseDialog " + GetType().Name);

            base.OnCallCloseDialog(isManual);
            // The callback is optional, and when set it runs only after the base close has
            // finished.
            if (OnChapterDialogClosed == null)
            {
                return;
            }

            OnChapterDialogClosed();
        }
    }
}
