/*
 * Gathers the quest, chapter, map, dialog, tutorial and configuration sheets into public static
 * fields, so any code can reach them through the class name without an instance. The static
 * constructor first creates every sheet, then calls Init on each in field order, and the runtime
 * runs it once before the first access to any of these fields. The fields are not readonly, so any
 * code can replace a sheet after startup.
 */
using MetaSheetsQuestsDataTypes;

public class MetaSheetsQuestsData
{
    /// <summary>
    /// Ten chapter sheets follow, each with its own sheet class rather than one shared type.
    /// </summary>
    public static SheetQ_Chapter_1 q_Chapter_1;

    public static SheetQ_Chapter_2 q_Chapter_2;

    public static SheetQ_Chapter_3 q_Chapter_3;

    public static SheetQ_Chapter_4 q_Chapter_4;

    public static SheetQ_Chapter_5 q_Chapter_5;

    public static SheetQ_Chapter_6 q_Chapter_6;

    public static SheetQ_Chapter_7 q_Chapter_7;

    public static SheetQ_Chapter_8 q_Chapter_8;

    public static SheetQ_Chapter_9 q_Chapter_9;

    public static SheetQ_Chapter_10 q_Chapter_10;

    /// <summary>
    /// Two further quest sheets sit alongside the chapters and are loaded the same way.
    /// </summary>
    public static SheetQ_VelvoVikPlayground q_VelvoVikPlayground;

    public static SheetQ_SelrolorPlayground q_SelrolorPlayground;

    public static SheetQuests quests;

    public static SheetDialogs dialogs;

    public static SheetCharacters characters;

    public static SheetMapObjects mapObjects;

    public static SheetMapAreas mapAreas;

    public static SheetMapPositions mapPositions;

    public static SheetActionSlots actionSlots;

    public static SheetTutorialSteps tutorialSteps;

    public static SheetConfiguration configuration;

    /// <summary>
    /// Creation and Init are split into two passes, so every field holds an object before any Init
    /// runs; if any Init throws, the type initializer fails and every later access to this class
    /// throws TypeInitializationException.
    /// </summary>
    static MetaSheetsQuestsData()
    {
        MetaSheetsQuestsData.q_Chapter_1 = new SheetQ_Chapter_1();
        MetaSheetsQuestsData.q_Chapter_2 = new SheetQ_Chapter_2();
        MetaSheetsQuestsData.q_Chapter_3 = new SheetQ_Chapter_3();
        MetaSheetsQuestsData.q_Chapter_4 = new SheetQ_Chapter_4();
        MetaSheetsQuestsData.q_Chapter_5 = new SheetQ_Chapter_5();
        MetaSheetsQuestsData.q_Chapter_6 = new SheetQ_Chapter_6();
        MetaSheetsQuestsData.q_Chapter_7 = new SheetQ_Chapter_7();
        MetaSheetsQuestsData.q_Chapter_8 = new SheetQ_Chapter_8();
        MetaSheetsQuestsData.q_Chapter_9 = new SheetQ_Chapter_9();
        MetaSheetsQuestsData.q_Chapter_10 = new SheetQ_Chapter_10();
        MetaSheetsQuestsData.q_VelvoVikPlayground = new SheetQ_VelvoVikPlayground();
        MetaSheetsQuestsData.q_SelrolorPlayground = new SheetQ_SelrolorPlayground();
        MetaSheetsQuestsData.quests = new SheetQuests();
        MetaSheetsQuestsData.dialogs = new SheetDialogs();
        MetaSheetsQuestsData.characters = new SheetCharacters();
        MetaSheetsQuestsData.mapObjects = new SheetMapObjects();
        MetaSheetsQuestsData.mapAreas = new SheetMapAreas();
        MetaSheetsQuestsData.mapPositions = new SheetMapPositions();
        MetaSheetsQuestsData.actionSlots = new SheetActionSlots();
        MetaSheetsQuestsData.tutorialSteps = new SheetTutorialSteps();
        MetaSheetsQuestsData.configuration = new SheetConfiguration();
        // Init calls follow declaration order, chapters first and configuration last.
        MetaSheetsQuestsData.q_Chapter_1.Init();
        MetaSheetsQuestsData.q_Chapter_2.Init();
        MetaSheetsQuestsData.q_Chapter_3.Init();
        MetaSheetsQuestsData.q_Chapter_4.Init();
        MetaSheetsQuestsData.q_Chapter_5.Init();
        MetaSheetsQuestsData.q_Chapter_6.Init();
        MetaSheetsQuestsData.q_Chapter_7.Init();
        MetaSheetsQuestsData.q_Chapter_8.Init();
        MetaSheetsQuestsData.q_Chapter_9.Init();
        MetaSheetsQuestsData.q_Chapter_10.Init();
        MetaSheetsQuestsData.q_VelvoVikPlayground.Init();
        MetaSheetsQuestsData.q_SelrolorPlayground.Init();
        MetaSheetsQuestsData.quests.Init();
        MetaSheetsQuestsData.dialogs.Init();
        MetaSheetsQuestsData.characters.Init();
        MetaSheetsQuestsData.mapObjects.Init();
        MetaSheetsQuestsData.mapAreas.Init();
        MetaSheetsQuestsData.mapPositions.Init();
        MetaSheetsQuestsData.actionSlots.Init();
        MetaSheetsQuestsData.tutorialSteps.Init();
        MetaSheetsQuestsData.configuration.Init();
    }
}
