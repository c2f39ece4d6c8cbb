/*
 * Serializable level goal holding a target kind, a required count and a color index.
 */
using System;

[Serializable]
public struct LevelGoal {
    public Target Target;

    public int Count;

    public int ColorIndex;
}
