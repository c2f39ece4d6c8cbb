/*
 * Marks a config class with the integer popup type that the PopupConfig constructor reads from the
 * runtime class into Type.
 */
using System;
using VelvoVik.Core.Service.Popup.Config;

namespace VelvoVik.Core.Service.Popup {
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DefaultPopupTypeAttribute : Attribute {
        public int Type { get; private set; }

        public DefaultPopupTypeAttribute(int type) {
            Type = type;
        }
    }
}
