/*
 * Holds one shared instance per sheet type in static fields and initializes each of them once, in
 * the static constructor. Field initializers run before the constructor body, so every Init call
 * acts on an object that already exists. The Init calls run in the listed order, from initConfig
 * to characterDefaultBehaviour. If any Init throws, the type initializer fails, and every later
 * use of MetaSheetData throws TypeInitializationException.
 */
using MetaSheetDataTypes;

public class MetaSheetData
{
    /// <summary>
    /// These fields are public and not readonly, so other code can replace an instance after
    /// startup; only the objects created here get their Init call.
    /// </summary>
    public static SheetInitConfig initConfig = new SheetInitConfig();
    public static SheetDialogDependantOnMapObject dialogDependantOnMapObject = new SheetDialogDependantOnMapObject();
    public static SheetSequences sequences = new SheetSequences();
    public static SheetCharacterActions characterActions = new SheetCharacterActions();
    public static SheetCharacterPositions characterPositions = new SheetCharacterPositions();
    public static SheetCameraActions cameraActions = new SheetCameraActions();
    public static SheetCameraMoves cameraMoves = new SheetCameraMoves();
    public static SheetSpecialActions specialActions = new SheetSpecialActions();
    public static SheetDialogs dialogs = new SheetDialogs();
    public static SheetMapObjects mapObjects = new SheetMapObjects();
    public static SheetWallsDisappear wallsDisappear = new SheetWallsDisappear();
    public static SheetQuests quests = new SheetQuests();
    public static SheetDayCompleteRewards dayCompleteRewards = new SheetDayCompleteRewards();
    public static SheetFadeInOutEffects fadeInOutEffects = new SheetFadeInOutEffects();
    public static SheetBubbleSpeechRandom bubbleSpeechRandom = new SheetBubbleSpeechRandom();
    public static SheetBubbleSpeechSpecial bubbleSpeechSpecial = new SheetBubbleSpeechSpecial();
    public static SheetChapterRewards chapterRewards = new SheetChapterRewards();
    public static SheetDailyRewards dailyRewards = new SheetDailyRewards();
    public static SheetBoostersData boostersData = new SheetBoostersData();
    public static SheetPowerupsData powerupsData = new SheetPowerupsData();
    public static SheetContinueGameData continueGameData = new SheetContinueGameData();
    public static SheetCharacterDefaultBehaviour characterDefaultBehaviour = new SheetCharacterDefaultBehaviour();
    
    /// <summary>
    /// Runs once, just before the first access to any static member, so the sheets are loaded on
    /// first use rather than when the program starts.
    /// </summary>
    static MetaSheetData()
    {
        initConfig.Init();
        dialogDependantOnMapObject.Init();
        sequences.Init();
        characterActions.Init();
        characterPositions.Init();
        cameraActions.Init();
        cameraMoves.Init();
        specialActions.Init();
        dialogs.Init();
        mapObjects.Init();
        wallsDisappear.Init();
        quests.Init();
        dayCompleteRewards.Init();
        fadeInOutEffects.Init();
        bubbleSpeechRandom.Init();
        bubbleSpeechSpecial.Init();
        chapterRewards.Init();
        dailyRewards.Init();
        boostersData.Init();
        powerupsData.Init();
        continueGameData.Init();
        characterDefaultBehaviour.Init();
    }
}
