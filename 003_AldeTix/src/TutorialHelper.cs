/*
 * Reads and sets the first-time-experience flag on the user state and checks the game context for
 * an active tutorial. Each tutorial check confirms the unique component exists before its entity
 * is read.
 */
using AldeTix.Core.Service.State;

public static class TutorialHelper
{
    public static bool IsFTUEDone()
    {
        return ServiceLocator.UserState.gameFTUEDone;
    }

    public static void SetFTUEDone()
    {
        ServiceLocator.UserState.gameFTUEDone = true;
    }

    public static bool IsTutorialActive()
    {
        return Contexts.sharedInstance.game.isTutorial && Contexts.sharedInstance.game.tutorialEntity.isTutorialActive;
    }

    public static bool IsIngameTutorialActive()
    {
        GameContext context = Contexts.sharedInstance.game;
        return context.hasInGameTutorialActive && context.inGameTutorialActiveEntity.inGameTutorialActive.IsActive;
    }
}
