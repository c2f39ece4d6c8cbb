/*
 * Config root asset that provides AppRatingConfig through the modular config service.
 */
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Config.Modular;
using UnityEngine;

namespace VelvoVik.Core.Service.Placement
{
    [CreateAssetMenu(fileName = "AppRatingConfig", menuName = "UC/Config/Roots/App Rating")]
    public class AppRatingConfigHandler : ConfigRootHandler<AppRatingConfig>
    {
    }
}
