/*
 * Holds one popup request. PopupManager queues it by Priority, and Type picks the definition and
 * prefab; Type is read from the runtime class's [DefaultPopupType] and stays 0 when that is
 * absent. On close, a popup runs closeActions or affirmativeActions, then Cleanup.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Service.Popup.Config {
    [DefaultPopupType(0)]
    public class PopupConfig {
        public virtual PopupPriority Priority { get; set; }

        public virtual int Type { get; set; }

        /// <summary>
        /// AbstractPopup.Setup copies this into NextPopup, and PopupManager puts it in front once
        /// this popup closes.
        /// </summary>
        public virtual PopupConfig Next { get; set; }

        public string title;

        public List<Action> closeActions;

        public List<Action> affirmativeActions;

        public string identifierSuffix;

        public PopupConfig() {
            DefaultPopupTypeAttribute attribute = VelvoVik.Core.Utilities.Attribute.GetCustom<DefaultPopupTypeAttribute>(GetType());

            if (attribute != null) {
                Type = attribute.Type;
            }
        }

        public virtual void Cleanup() {
        }
    }
}
