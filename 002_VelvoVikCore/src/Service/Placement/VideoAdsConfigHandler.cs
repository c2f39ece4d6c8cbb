/*
 * Config root asset that provides VideoAdsConfig through the modular config service.
 */
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Config.Modular;
using UnityEngine;

namespace VelvoVik.Core.Service.Placement
{
    [CreateAssetMenu(fileName = "VideoAdsConfig", menuName = "UC/Config/Roots/Video Ads")]
    public class VideoAdsConfigHandler : ConfigRootHandler<VideoAdsConfig>
    {

    }
}
