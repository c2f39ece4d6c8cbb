// The chapters' objects: the locations the quests' sequences reach with their map objects (the
// dining room, lounge bar and lobby each in its own scene), the decision objects of the
// DecisionsScene, and in the map scene what the chapter end, discoveries and edit mode show.
using System.Collections.Generic;
using System.Linq;
using AldeTix.Map;
using AldeTix.Map.UI;
using AldeTix.Map.UI.MapObjectSelectionMenu;
using AldeTix.Scripts.Discovery;
using AldeTix.Scripts.MapObjects;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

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

        /// <summary>
        /// The dining room, lounge bar and lobby: each the scene (DiningRoomScene, ...) that its
        /// location bundle holds (its scenes.txt), which the game loads additively once a quest
        /// reaches it. The location is kept while a level plays; its objects are in a container that
        /// MapObjectsController collects when the map loads again.
        /// </summary>
        static partial void RegisterLocations()
        {
            foreach (var location in Locations.Keys.Skip(1))
            {
                SceneManager.RegisterScene(location + "Scene", s =>
                {
                    var b = new SceneBuilder();
                    KitchenLocation(b, location);
                    KeptRoot(b.FindRoot(location), location + "Scene");
                    b.FindRoot(location).transform.Find("Objects").gameObject.AddComponent<MapObjectsContainer>();
                    b.Finish();
                });
            }
        }

        static partial void MapChapters(SceneBuilder b, GameObject ui, GameObject layer)
        {
            ChapterComplete(b, layer);
            FadeAndOverlay(b, layer);
            Discovery(b, layer);
            // The backdrop of a phone call (ShowConversationBackground), at the right side.
            var background = b.Child(layer, "ContextBackgroundDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(ContextBackgroundDialog));
            var right = b.Child(background, "Right", typeof(RectTransform), typeof(Animator), typeof(Image));
            right.SetActive(false);
            SceneBuilder.Set(background.GetComponent<ContextBackgroundDialog>(), "rightSideAnimator", right.GetComponent<Animator>());
            SceneBuilder.Set(background.GetComponent<ContextBackgroundDialog>(), "rightImage", right.GetComponent<Image>());
            EditMode(b, layer);
            // The quests list's panel when no quest is left to show.
            SceneBuilder.Set(layer.transform.Find("QuestDialog").GetComponent<QuestDialog>(), "OutOfContentTask", Resources.Load<GameObject>("Map/OutOfQuestsTaskElement"));
        }

        /// <summary>
        /// Edit mode: the HUD's EditModeButton opens the EditModeDialog (its CloseButton ends it) and
        /// shows an icon (prefab EditMode/EditModeIcon) on each visible map object that has an
        /// EditModeBehaviour; an icon opens the menu of the objects it can be changed to
        /// (ObjectSelectionMenuMaster and its view EditModeSelectionMenu: Option1-2, CancelButton,
        /// ConfirmButton).
        /// </summary>
        private static void EditMode(SceneBuilder b, GameObject layer)
        {
            var button = layer.transform.Find("EditModeButton").gameObject.AddComponent<UIButton>();
            SceneBuilder.Set(b.Child(layer, "EditMode", typeof(EditModeMediator)).GetComponent<EditModeMediator>(), "editModeButton", button);
            var dialog = b.Child(layer, "EditModeDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(EditModeDialog));
            SceneBuilder.Set(dialog.GetComponent<EditModeDialog>(), "closeButton", b.Child(dialog, "CloseButton", typeof(UIButton)).GetComponent<UIButton>());
            var master = b.Child(layer, "ObjectSelectionMenuMaster", typeof(RectTransform), typeof(ObjectSelectionMenuMaster));
            var viewObject = b.Child(master, "EditModeSelectionMenu", typeof(RectTransform), typeof(Animator), typeof(ObjectSelectionMenuVc));
            viewObject.SetActive(false);
            var view = viewObject.GetComponent<ObjectSelectionMenuVc>();
            var options = new Button[2];
            var buttonViews = new ObjectSelectionMenuButtonView[options.Length];
            for (var i = 0; i < options.Length; i++)
            {
                var option = b.Child(viewObject, "Option" + (i + 1), typeof(Button), typeof(ObjectSelectionMenuButtonView));
                options[i] = option.GetComponent<Button>();
                buttonViews[i] = option.GetComponent<ObjectSelectionMenuButtonView>();
                SceneBuilder.Set(buttonViews[i], "optionIndex", i);
                SceneBuilder.Set(buttonViews[i], "icon", b.Child(option, "Icon", typeof(Image)).GetComponent<Image>());
                SceneBuilder.Set(buttonViews[i], "selectedBackground", b.Child(option, "Selected", typeof(RectTransform)));
                SceneBuilder.Set(buttonViews[i], "notSelectedBackground", b.Child(option, "NotSelected", typeof(RectTransform)));
            }
            SceneBuilder.Set(view, "optionButtons", options);
            SceneBuilder.Set(view, "buttonViews", buttonViews);
            SceneBuilder.Set(view, "cancelButton", b.Child(viewObject, "CancelButton", typeof(Button)).GetComponent<Button>());
            SceneBuilder.Set(view, "confirmButton", b.Child(viewObject, "ConfirmButton", typeof(Button)).GetComponent<Button>());
            SceneBuilder.Set(view, "animator", viewObject.GetComponent<Animator>());
            SceneBuilder.Set(master.GetComponent<ObjectSelectionMenuMaster>(), "view", view);
        }

        /// <summary>
        /// A story discovery (ShowDiscoveryAndWaitForIt): the manager and its item, inactive until
        /// shown (icon DiscoveryIcons/ID, title, description); its CloseButton hides it.
        /// </summary>
        private static void Discovery(SceneBuilder b, GameObject layer)
        {
            var manager = b.Child(layer, "DiscoveryManager", typeof(RectTransform), typeof(DiscoveryManager));
            var itemObject = b.Child(manager, "DiscoveryItem", typeof(RectTransform), typeof(DiscoveryItem));
            itemObject.SetActive(false);
            var item = itemObject.GetComponent<DiscoveryItem>();
            SceneBuilder.Set(item, "iconImage", b.Child(itemObject, "Icon", typeof(Image)).GetComponent<Image>());
            SceneBuilder.Set(item, "titleText", b.Child(itemObject, "TitleText", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(item, "descText", b.Child(itemObject, "DescText", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(item, "closeButton", b.Child(itemObject, "CloseButton", typeof(Button)).GetComponent<Button>());
            SceneBuilder.Set(manager.GetComponent<DiscoveryManager>(), "discoveryItem", item);
        }

        /// <summary>
        /// A chapter's end: the checker that opens the chapter-complete dialog when a chapter is
        /// finished (and the one that offers it again after a restart while its reward is pending),
        /// and the dialog: its opening clip shows its reward items (prefab Map/ChapterRewardItem),
        /// which animate in, then its CollectButton pays the chapter's reward.
        /// </summary>
        private static void ChapterComplete(SceneBuilder b, GameObject layer)
        {
            b.Child(layer, "ChapterCompleteChecker", typeof(ChapterCompleteChecker));
            SceneBuilder.Set(b.Child(layer, "ChapterRewardsPendingChecker", typeof(ChapterRewardsPendingChecker)).GetComponent<ChapterRewardsPendingChecker>(), "showDialogDelay", 1f);
            var dialogObject = b.Child(layer, "ChapterCompleteDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(Animator), typeof(ChapterCompleteDialog));
            dialogObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animators/ChapterCompleteDialog");
            var dialog = dialogObject.GetComponent<ChapterCompleteDialog>();
            var rewards = b.Child(dialogObject, "RewardCollection", typeof(RectTransform), typeof(RewardCollection));
            SceneBuilder.Set(rewards.GetComponent<RewardCollection>(), "rewardItemPrefab", Resources.Load<RewardItem>("Map/ChapterRewardItem"));
            SceneBuilder.Set(rewards.GetComponent<RewardCollection>(), "chapterRewardParent", rewards.transform);
            SceneBuilder.Set(dialog, "rewardCollection", rewards.GetComponent<RewardCollection>());
            var collect = b.Child(dialogObject, "CollectButton", typeof(UIButton));
            SceneBuilder.Set(dialog, "collectButotn", collect.GetComponent<UIButton>());
            SceneBuilder.Set(dialog, "collectButtonGameObject", collect);
            SceneBuilder.Set(dialog, "claimButtontitle", b.Child(collect, "Title", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(dialog, "chapterTitle", b.Child(dialogObject, "ChapterTitle", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
        }

        /// <summary>
        /// What the sequences' FadeMapScene/UnfadeMapScene (the screen transition over the map and
        /// its raycast shield) and ShowOverlayMessage/HideOverlayMessage (a text over the map) use.
        /// </summary>
        private static void FadeAndOverlay(SceneBuilder b, GameObject layer)
        {
            var fade = b.Child(layer, "FadeInOutEffect", typeof(RectTransform), typeof(CanvasGroup), typeof(FadeInOutEffectMediator));
            SceneBuilder.Set(fade.GetComponent<FadeInOutEffectMediator>(), "raycastShield", fade.GetComponent<CanvasGroup>());
            SceneBuilder.Set(fade.GetComponent<FadeInOutEffectMediator>(), "screenTransitionImageEffect", b.Child(fade, "TransitionCamera", typeof(Camera), typeof(ScreenTransitionImageEffect)).GetComponent<ScreenTransitionImageEffect>());
            var overlay = b.Child(layer, "OverlayMessage", typeof(RectTransform), typeof(OverlayMessageDisplayMediator));
            SceneBuilder.Set(overlay.GetComponent<OverlayMessageDisplayMediator>(), "text", b.Child(overlay, "Text", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
        }

        /// <summary>
        /// A built-in map scene's root, which the scene transition keeps: hidden while a level plays
        /// and shown again on the return to the map, instead of the scene being loaded again.
        /// </summary>
        private static void KeptRoot(GameObject root, string scene)
        {
            var sceneRoot = root.AddComponent<SceneRoot>();
            SceneBuilder.Set(sceneRoot, "sceneName", scene);
            SceneBuilder.Set(sceneRoot, "locationRoot", root.transform);
        }

        /// <summary>The decisions the sequences open, in the map objects container MapObjectsController finds.</summary>
        private static void DecisionsScene(SceneBuilder b)
        {
            var container = b.Root("MapObjectsContainer", typeof(MapObjectsContainer));
            KeptRoot(container, SRScenes.DecisionsScene.name);
            foreach (var id in Decisions.Split(' '))
            {
                SceneBuilder.Set(b.Child(container, id, typeof(StandardMapObject)).GetComponent<StandardMapObject>(), "MapObjectId", id);
            }
        }
    }
}
