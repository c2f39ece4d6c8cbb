/*
 * Makes the StoreConfig root creatable from the editor's create menu and inherits all behavior
 * from ConfigRootHandler.
 */
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Config.Modular;
using UnityEngine;

namespace VelvoVik.Core.Service.Store
{
    [CreateAssetMenu(fileName = "StoreConfig", menuName = "UC/Config/Roots/Store")]
    public class StoreConfigHandler : ConfigRootHandler<StoreConfig>
    {
    }
}
