/*
 * Maps an input 2D coordinate to a remapped coordinate.
 */
using UnityEngine;
using TouchScript.Devices.Display;

namespace TouchScript.InputSources
{
    public interface ICoordinatesRemapper
    {
        Vector2 Remap(Vector2 input);
    }
}
