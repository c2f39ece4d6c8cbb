// Stand-in for the Unity engine (UnityEngine.U2D): a sprite atlas asset, loaded as a blank asset.
namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
    }
}
