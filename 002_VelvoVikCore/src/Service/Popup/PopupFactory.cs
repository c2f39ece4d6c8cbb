/*
 * Maps popup type numbers to PopupDefinition assets and builds popups. Create looks up config.Type
 * and returns a Future of the instantiated prefab, which is parented under the injected
 * PopupContainer.
 */
using System.Collections.Generic;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Factory;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Popup {
    [CreateAssetMenu(fileName= "PopupFactory", menuName = "UC/Factories/PopupFactory")]
    public class PopupFactory : ScriptableFactory<int, PopupDefinition>, IPopupFactory {
        [Inject]
        private PopupContainer popupContainer;

        public Future<GameObject> Create(PopupConfig config) {
            return CreateByType(config.Type);
        }

        /// <summary>
        /// Hides the base method so it returns the interface that PopupManager uses to read the
        /// flags.
        /// </summary>
        public new IPopupDefinition GetDefinitionByType(int type) {
            return base.GetDefinitionByType(type);
        }

        protected override GameObject InstantiatePrefab(GameObject asset) {
            return Factory.Create(asset, popupContainer.transform);
        }

        IEnumerable<PopupDefinition> IScriptableFactory<int, PopupDefinition>.DefinitionsMap { get { return DefinitionsMap; } }
    }
}
