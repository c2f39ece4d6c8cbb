/*
 * Empty MonoBehaviour with only a parameterless constructor and no behavior.
 */
using UnityEngine;

public class ModelPositionTool : MonoBehaviour
{
    public ModelPositionTool()
    {
    }
}
