using UnityEngine;

namespace TouchScript.InputSources
{
    /// <summary>
    /// Interface for specifying any touch input source.
    /// </summary>
    public interface IInputSource
    {
        ICoordinatesRemapper CoordinatesRemapper { get; set; }
        void UpdateInput();
        void CancelTouch(TouchPoint touch, bool @return);
    }
}
