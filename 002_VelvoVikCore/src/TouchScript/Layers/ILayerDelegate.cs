/*
 * Lets a delegate decide whether a layer receives a given touch point.
 */
using UnityEngine;

namespace TouchScript.Layers
{
    public interface ILayerDelegate
    {
        bool ShouldReceiveTouch(TouchLayer layer, TouchPoint touch);
    }

}
