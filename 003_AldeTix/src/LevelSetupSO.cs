/*
 * Data types for a level definition asset. LevelSetupSO holds the level's size, goals, per-cell
 * grid contents and spawning settings. Colors are weighted through ColorWeight pairs, and
 * ingredient spawning is grouped in IngredientsOnLevelSetup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

/// <summary>
/// Pairs a token color with a weight, and is the element type of the weighted color arrays below.
/// </summary>
[Serializable]
public struct ColorWeight
{
    public TokenColorId ColorId;
    public float Weight;

    public ColorWeight(TokenColorId colorId, float weight)
    {
        ColorId = colorId;
        Weight = weight;
    }
}

[CreateAssetMenu]
public class LevelSetupSO : ScriptableObject
{
    public int formatVersion;

    public LevelDifficulty LevelDifficulty;
    public int LevelLimitCount;
    public IntVector2 LevelSize;
    public LevelGoal[] Goals;
    public List<GridContent> GridContentList;
    public IngredientsOnLevelSetup IngredientsOnLevelSetup;
    /// <summary>
    /// FormerlySerializedAs lets Unity load values stored under the listed Plates names into these
    /// Mugs fields. Renaming a field again needs a matching attribute to keep existing asset data.
    /// </summary>
    [FormerlySerializedAs("SpawnColoredPlates")] public bool SpawnColoredMugs;
    [FormerlySerializedAs("ColoredPlatesChance")] public float ColoredMugsChance;
    [FormerlySerializedAs("ColoredPlatesWeights")] public ColorWeight[] ColoredMugsWeights;
    [FormerlySerializedAs("ColoredPlatesLimit")] public int ColoredMugsLimit;
    [FormerlySerializedAs("SpawnColorlessPlates")] public bool SpawnColorlessMugs;
    [FormerlySerializedAs("ColorlessPlatesChance")] public float ColorlessMugsChance;
    [FormerlySerializedAs("ColorlessPlatesLimit")] public int ColorlessMugsLimit;
    public ColorWeight[] AllowedColorsWithWeights;
    public bool[] SpawningInColumnAllowed;
    List<LevelGoal> linkLevelGoalList;
    List<ColorWeight> linkColorWeightList;
}

[Serializable]
public struct IngredientsOnLevelSetup
{
    public bool Spawnable;
    public int MaxAmountOfIngredients;
    public int MaxMovesToGenerateIngredient;

    /// <summary>
    /// Equal only when all three fields match; the != operator below is the exact negation, so the
    /// two operators never disagree.
    /// </summary>
    public static bool operator ==(IngredientsOnLevelSetup i1, IngredientsOnLevelSetup i2)
    {
        return i1.Spawnable == i2.Spawnable && i1.MaxAmountOfIngredients == i2.MaxAmountOfIngredients && i1.MaxMovesToGenerateIngredient == i2.MaxMovesToGenerateIngredient;
    }
    public static bool operator !=(IngredientsOnLevelSetup i1, IngredientsOnLevelSetup i2)
    {
        return i1.Spawnable != i2.Spawnable || i1.MaxAmountOfIngredients != i2.MaxAmountOfIngredients || (i1.MaxMovesToGenerateIngredient != i2.MaxMovesToGenerateIngredient);
    }
}
