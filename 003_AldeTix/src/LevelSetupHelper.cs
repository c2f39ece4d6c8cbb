using UnityEngine;
using AldeTix;

public static class LevelSetupHelper
{
    /// <summary>
    /// Level 0 is treated as level 1; a copy of the asset is stored so runtime changes never touch
    /// the loaded resource. A level without an asset stores none, and the board plays the safety
    /// level.
    /// </summary>
    public static void SetLevelSO()
    {
        int level = GameData.CurrentLevel;
        if (level == 0)
        {
            level = 1;
        }
        
        // Resource path is the levels folder plus the number, e.g. level 5 gives the path ending
        // in "5".
        LevelSetupSO originalLevelSetupSO = Resources.Load<LevelSetupSO>(GameData.LevelsResourcePath + level);
        LevelSetupSO instancedLevelSetupSO = originalLevelSetupSO != null ? Object.Instantiate(originalLevelSetupSO) : null;

        StateContext stateContext = Contexts.sharedInstance.state;
        stateContext.ReplaceGameLevelData(instancedLevelSetupSO);
    }

    public static void SetGamePlayType(GamePlayType type)
    {
        StateContext stateContext = Contexts.sharedInstance.state;
        stateContext.ReplaceGamePlayType((type));
    }
}
