/*
 * Makes the AssetConfig root handler creatable from Unity's asset menu; all of its behaviour comes
 * from ConfigRootHandler<AssetConfig>.
 */
namespace VelvoVik.Core.Service.Asset
{
    using Model.Config;
    using Config.Modular;
    using Model.Config.Roots;
    using UnityEngine;

    [CreateAssetMenu(fileName="AssetConfig", menuName="UC/Config/Roots/Asset")]
    public class AssetConfigHandler : ConfigRootHandler<AssetConfig>
    {
    }
}
