/*
 * A base dialog that owns a set of tab button and content pairs. It hides the HUD while open and
 * routes the back and close buttons to closing. Setup hands the dialog to every tab's content.
 * Each enable wires the buttons and resets the contents, and OnStartComplete shows the tab chosen
 * with StartWithTab, or else the first one. OnTab hides the current tab, sends an analytic event
 * naming the old and new tab, and shows the new one. Disabling undoes the wiring and shows the HUD
 * again.
 */
using System;
using System.Linq;
using VelvoVik.Core.Service.Analytics;
using AldeTix;
using AldeTix.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Scripts.UI.StateBasedUI;
using UnityEngine;
using Aldetix.Taxonomy;

namespace AldeTix.Map.UI
{
    //Manages two or more tabs with an open state, and optional close button. Tab is an object with a UIButton and a BaseClansTab (that is, "ClansSearchTab" and "ClansInfoTab" for the search dialog. Only one tab can be active at a time.
    public class ClansTabbedDialog : BaseDialog
    {
        [SerializeField] private UIButton closeButton;
        [SerializeField] private TabInfo[] tabs; //Button and BaseClansTab to use for that
        private TabInfo currentTab;
        
        //Call before normal dialog opening to specify which tab to show.
        public void StartWithTab(int tab)
        {
            // Only the chosen tab is stored; it is shown later by OnStartComplete, so this must
            // precede opening the dialog. It is not cleared on disable, so a later open without
            // this call shows the last active tab.
            currentTab = tabs[tab];
        }

        protected override void Setup()
        {
            base.Setup();
            tabs.ForEach(tabs => tabs.Setup(this));
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            Singleton<SequenceManager>.Instance.AnimateHUDVisibility(OutgameHudState.Hidden, false);
            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            closeButton.AddPressedListener(OnCloseButton, name);
            tabs.ForEach(tab => tab.button.AddPressedListener(() => { OnTab(tab); }, name));
            // Resetting every tab on each enable lets the dialog start each opening without
            // earlier content, such as old search text.
            tabs.ForEach(tab => tab.content.Reset());
        }

        protected virtual void OnDisable()
        {
            // Hides the tab that is active when the dialog closes, so its own listeners are
            // removed too.
            currentTab.Hide();
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            closeButton.RemoveAllPressedListeners();
            tabs.ForEach(tab => tab.button.RemoveAllPressedListeners());
            Singleton<SequenceManager>.Instance.AnimateHUDVisibility(OutgameHudState.Visible, false);
        }

        protected override void OnStartComplete()
        {
            base.OnStartComplete();
            OnTab(currentTab ?? tabs[0]);
        }

        private void OnCloseButton()
        {
            ServiceLocator.EventService.Dispatch<GameAppItemClickedEvent>(e => { 
                // Both ids come from the active tab: an empty suffix for the source and "_exit"
                // for the item.
                e.Src = AnalyticId(currentTab, string.Empty);
                e.ItemID = AnalyticId(currentTab, "_exit");
            });
            OnCallCloseDialog(true);
        }

        private void OnTab(TabInfo tab)
        {
            // On the first switch no tab is active yet, so there is nothing to hide, and the
            // event's source id is an empty string.
            if (currentTab != null)
                currentTab.Hide();
            ServiceLocator.EventService.Dispatch<GameAppItemClickedEvent>(e => { 
                e.Src = AnalyticId(currentTab, string.Empty);
                e.ItemID = AnalyticId(tab, "_landing");
            });
            currentTab = tab;
            currentTab.Show();
        }
        
        /// <summary>
        /// A missing tab or content yields an empty string instead of throwing.
        /// </summary>
        private string AnalyticId(TabInfo tab, string suffix = "") => tab?.content?.AnalyticId(suffix) ?? string.Empty;
        
        [Serializable]
        public class TabInfo
        {
            public UIButton button;
            public BaseClansTab content;

            public void Show()
            {
                // The active tab's button is disabled so that pressing it again cannot re-show the
                // same content.
                button.Interactable = false;
                button.SetElementState((int)StateButton.ButtonState.DisabledAndActive);
                content.Show();
            }
            
            public void Hide()
            {
                button.Interactable = true;
                button.SetElementState((int)StateButton.ButtonState.ActiveAndNotHighlighted);
                content.Hide();
            }

            public void Setup(IDialog owner)
            {
                button.SetElementState((int)StateButton.ButtonState.ActiveAndNotHighlighted);
                content.Setup(owner);
            }
        }
    }
}
