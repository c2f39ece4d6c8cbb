/*
 * Tutorial asset whose display text can be set but not read.
 */
namespace VelvoVik.Core.Service.Tutorial
{
    public interface IConfigurableTutorialAsset
    {
        string Text { set; }
    }
}
