// Stand-in for DOTween (DG.Tweening): the enums the game's tweens are set up with. Ease keeps the
// library's order, since dialog options store it as a serialized number.
namespace DG.Tweening
{
    public enum Ease
    {
        Unset,
        Linear,
        InSine, OutSine, InOutSine,
        InQuad, OutQuad, InOutQuad,
        InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart,
        InQuint, OutQuint, InOutQuint,
        InExpo, OutExpo, InOutExpo,
        InCirc, OutCirc, InOutCirc,
        InElastic, OutElastic, InOutElastic,
        InBack, OutBack, InOutBack,
        InBounce, OutBounce, InOutBounce
    }

    public enum RotateMode
    {
        /// <summary>Turns the shortest way to the end angles.</summary>
        Fast,
        /// <summary>Turns through the angles as given, more than 360 degrees if asked.</summary>
        FastBeyond360
    }

    public enum PathType { Linear, CatmullRom }

    /// <summary>How a path would orient its target; the stand-in moves the target only.</summary>
    public enum PathMode { Ignore, Full3D, TopDown2D, Sidescroller2D, Sideways2D }

    public delegate void TweenCallback();
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}
