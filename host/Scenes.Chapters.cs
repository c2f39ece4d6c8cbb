// The chapters' objects in the map scene: the locations the quests' sequences reach with their
// map objects, the decision objects of the DecisionsScene, and what the chapter end, discoveries
// and edit mode show.
using System.Collections.Generic;
using System.Linq;
using AldeTix.Scripts.MapObjects;
using UnityEngine;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        /// <summary>
        /// The map objects each location loads (the prefabs of its objects bundles that the
        /// quests' sequences name); a cinematic object (CINE_) is loaded when a sequence shows it.
        /// </summary>
        private static readonly Dictionary<string, string> Locations = new Dictionary<string, string>
        {
            { "Kitchen",
                  "CINE_1D_RichardFindsIssue Kitchen_WineFridge Kitchen_WineFridge_New "
                + "Kitchen_PrepTable_New Kitchen_PrepTable Kitchen_NorthCounter_New "
                + "Kitchen_CounterTop_80s Kitchen_NorthCounter Kitchen_CounterTop "
                + "Kitchen_NorthUpperCabinets_New Kitchen_NorthUpperCabinets "
                + "Kitchen_AccessoryCounter_New Kitchen_AccessoryCounter Kitchen_OrderUpCounter_New "
                + "Kitchen_OrderUpCounter smoke CINE_2A_SmokeClear Kitchen_Ceiling "
                + "Kitchen_CookingStation_80s Kitchen_CookingStation p_RoastingPan p_TakeOutBox "
                + "CINE_2B_noiseFromFridge01 Kitchen_Fridges_80s Kitchen_Fridges_80s_Broken "
                + "p_WesToolBox Kitchen_NorthWall_With_Hole Kitchen_NorthWall_New Kitchen_NorthWall "
                + "Kitchen_Floor_New Kitchen_Floor CINE_03B_FishTrip Kitchen_Fridges p_CupcakeSheet "
                + "p_CupcakeSheetFrosted p_BoxofSalmon CINE_3A_SimoneFindsNoteWithSalmon "
                + "CINE_4A_WesUpsetsSimoneGetsKickedOut" },
            { "DiningRoom",
                  "DiningRoom_Wall_New DiningRoom_Wall DiningRoom_Floor_New DiningRoom_Floor "
                + "DiningRoom_WallLights_New DiningRoom_WallLights DiningRoom_Tables "
                + "DiningRoom_Tables_New DiningRoom_Chairs DiningRoom_Chairs_New "
                + "DiningRoom_CenterFloor DiningRoom_CenterFloor_New DiningRoom_Couches "
                + "CINE_05A_KaiFindsAStrongbox DiningRoom_p_StrongBoxClosed DiningRoom_Ceiling "
                + "DiningRoom_FloorDecorations DiningRoom_FloorDecorations_New DiningRoom_Podium "
                + "DiningRoom_Podium_New CINE_5D_MargaretCarryingKey DiningRoom_p_StrongBoxOpen "
                + "CINE_6A_MargaretHoldsUpFoundWine DiningRoom_WineDisplay_New DiningRoom_Menu_New "
                + "p_StovetopPan DiningRoom_TableSetting_New DiningRoom_WallDecoration_New "
                + "DiningRoom_CenterDecoration_New p_CookedDuck p_FinishedSuccotash p_PlatedOysters "
                + "CINE_7A_WesStrongmanHammerAnim" },
            { "LoungeBar",
                  "LoungeBar_Ceiling LoungeBar_BarCounterTop LoungeBar_BarBase "
                + "LoungeBar_BarDestroyed LoungeBar_Floor_New LoungeBar_Floor LoungeBar_Walls_New "
                + "LoungeBar_Walls LoungeBar_Plants_New LoungeBar_Plants p_SouffleOnBakingSheet "
                + "CINE_8A_SimoneHastilyGrabsToolboxSpillsSouffl p_SouffleOnFloor p_BakedGenCookies "
                + "LoungeBar_Tables_New LoungeBar_Tables LoungeBar_Chairs_New LoungeBar_Chairs "
                + "p_FlowerBouquet LoungeBar_StagePiano LoungeBar_StagePiano_New "
                + "CINE_9E_KaiPlaysGuitar" },
            { "Lobby",
                  "Lobby_Stairs Lobby_Stairs_New Lobby_StairsBanister Lobby_StairsBanister_New "
                + "Lobby_Columns Lobby_Columns_New" }
        };

        /// <summary>The decision objects (ActivateObjectSettingMenuAndWaitForIt) of no location.</summary>
        private const string Decisions = "Decisions_SecretIngredient Decisions_Ch5_MealForBruce Decisions_Ch6_AppetizerIngredient Decisions_Ch6_SideDishIngredient Decisions_Ch6_EntreeIngredient";

        private static List<LocationObjectsLoader.Entry> LocationObjects(string location)
        {
            return Locations[location].Split(' ').Select(id => new LocationObjectsLoader.Entry { ObjectId = id, LoadedByDefault = !id.StartsWith("CINE_") }).ToList();
        }

        static partial void MapChapters(SceneBuilder b, GameObject ui, GameObject layer)
        {
            foreach (var location in Locations.Keys.Skip(1))
            {
                KitchenLocation(b, location);
            }
        }

        /// <summary>The decisions the sequences open, in the map objects container MapObjectsController finds.</summary>
        private static void DecisionsScene(SceneBuilder b)
        {
            var container = b.Root("MapObjectsContainer", typeof(MapObjectsContainer));
            foreach (var id in Decisions.Split(' '))
            {
                SceneBuilder.Set(b.Child(container, id, typeof(StandardMapObject)).GetComponent<StandardMapObject>(), "MapObjectId", id);
            }
        }
    }
}
