/*
 * Config root asset that provides CRMConfig through the modular config service.
 */
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Config.Modular;
using UnityEngine;

namespace VelvoVik.Core.Service.Placement.CRM
{
    [CreateAssetMenu(fileName = "CRMConfig", menuName = "UC/Config/Roots/CRM")]
    public class CRMConfigHandler : ConfigRootHandler<CRMConfig>
    {
    }
}
