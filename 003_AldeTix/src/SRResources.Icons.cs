/*
 * Gives code typed handles to sprite and sprite-atlas assets, so callers reach an asset through a
 * static property instead of a path string. Each icon group keeps one read-only list of Resource
 * entries, each pairing an asset name with its resource path. Every property casts the entry at a
 * fixed position in that list to Resource<Sprite>. The QuestIcons and GoalIcons groups also offer
 * list queries: the direct list, a lazily built copy for recursive lookups, type-narrowed views
 * through TypeSafeUtil, and bulk unloading. Only the index links a property to its entry, so
 * property indexes and list order must be kept in step.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TypeSafe;
using UnityEngine;

public sealed partial class SRResources {
    public sealed partial class Sprites {
        public sealed partial class QuestIcons {

            /// <summary>
            /// Index 92 is the 93rd entry the static constructor adds, "Quest_Display-the-wine";
            /// the property name drops the asset name's hyphens. If entries are inserted or removed
            /// before it, this index must move too. Otherwise the getter returns the wrong icon, or
            /// throws InvalidCastException if it lands on the SpriteAtlas at index 9.
            /// </summary>
            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Displaythewine { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[92];
                }
            }
            /// <summary>
            /// Index 93 is "Quest_KitchenCounter", the second-to-last entry; here the property and
            /// asset names agree exactly.
            /// </summary>
            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_KitchenCounter { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[93];
                }
            }
            /// <summary>
            /// Index 94 is the last of the 95 entries, "Quest_Add-garnish". An index of 95 or more
            /// would throw ArgumentOutOfRangeException from the ReadOnlyCollection indexer.
            /// </summary>
            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Addgarnish { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[94];
                }
            }


            /// <summary>
            /// Returns the ReadOnlyCollection built in the static constructor itself, not a copy.
            /// Every caller therefore shares one instance, and adding or removing through the IList
            /// interface throws NotSupportedException.
            /// </summary>
            public static IList<IResource> GetContents () {
                return __ts_internal_resources;
            }
            /// <summary>
            /// Builds the recursive list on the first call and returns that same List on every
            /// later call. Only GetContents() is added to it, so it holds the same 95 entries in
            /// the same order as the direct list.
            /// </summary>
            public static IList<IResource> GetContentsRecursive () {
                // A non-null cache means an earlier call already built the list; returning it here
                // keeps the result the same object across calls.
                if (__ts_internal_recursiveLookupCache != null) {
                    return __ts_internal_recursiveLookupCache;
                }
                // Unlike GetContents, this is a plain mutable List, so a caller that modifies it
                // changes what every later call returns.
                var resources = new List<IResource> ();
                resources.AddRange(GetContents()); 
                // The cache is stored before returning, so the copy is made only once.
                __ts_internal_recursiveLookupCache = resources;
                return __ts_internal_recursiveLookupCache;
            }
            /// <summary>
            /// Passes the whole mixed list to TypeSafeUtil.GetResourcesOfType with TResource. The
            /// list holds a SpriteAtlas at index 9 among Sprite entries, and any narrowing to
            /// TResource happens inside that helper.
            /// </summary>
            public static List<TypeSafe.Resource<TResource>> GetContents<TResource> () where TResource : UnityEngine.Object {
                return TypeSafeUtil.GetResourcesOfType<TResource> (GetContents ());
            }
            /// <summary>
            /// Same as the typed GetContents, but over the cached recursive list, so a first call
            /// here also builds that cache.
            /// </summary>
            public static List<TypeSafe.Resource<TResource>> GetContentsRecursive<TResource> () where TResource : UnityEngine.Object {
                return TypeSafeUtil.GetResourcesOfType<TResource> (GetContentsRecursive ());
            }
            /// <summary>
            /// Hands the direct list to TypeSafeUtil.UnloadAll. The read-only list cannot lose
            /// entries, so the properties still return the same handles afterwards.
            /// </summary>
            public static void UnloadAll () {
                TypeSafeUtil.UnloadAll (GetContents ());
            }
            /// <summary>
            /// Unloads through the cached recursive list, building it first if needed. It has no
            /// access modifier and no static keyword, so it is a private instance method, reachable
            /// only from code inside QuestIcons that holds an instance.
            /// </summary>
            void UnloadAllRecursive () {
                TypeSafeUtil.UnloadAll (GetContentsRecursive ());
            }
            /// <summary>
            /// Runs once, before the first access to any static member of QuestIcons, so the
            /// getters always index a filled list. Entry order is the contract: position n here is
            /// the index used by the matching getter, e.g. position 92 is "Quest_Display-the-wine".
            /// Each entry pairs an asset name with its path under Sprites/QuestIcons; index 9 is a
            /// SpriteAtlas rather than a Sprite.
            /// </summary>
            static QuestIcons () {
                // Wrapping the array in a ReadOnlyCollection stops callers of GetContents from
                // reordering or replacing entries, which would silently break the index-based
                // getters.
                __ts_internal_resources = new ReadOnlyCollection<IResource>(new IResource[] {
                    new Resource<Sprite>("Quest_SecretIngredient", "Sprites/QuestIcons/Quest_SecretIngredient"),
                    new Resource<Sprite>("Quest_serve-appetizers", "Sprites/QuestIcons/Quest_serve-appetizers"),
                    new Resource<Sprite>("Quest_BruceBubble", "Sprites/QuestIcons/Quest_BruceBubble"),
                    new Resource<Sprite>("Quest_WallLight_80s_Dining", "Sprites/QuestIcons/Quest_WallLight_80s_Dining"),
                    new Resource<Sprite>("OutOfContent", "Sprites/QuestIcons/OutOfContent"),
                    new Resource<Sprite>("Quest_Asparagus-Steak-plated", "Sprites/QuestIcons/Quest_Asparagus-Steak-plated"),
                    new Resource<Sprite>("Quest_Box", "Sprites/QuestIcons/Quest_Box"),
                    new Resource<Sprite>("Quest_Console_Dining_80s", "Sprites/QuestIcons/Quest_Console_Dining_80s"),
                    new Resource<Sprite>("Quest_OldFloor", "Sprites/QuestIcons/Quest_OldFloor"),
                    new Resource<UnityEngine.U2D.SpriteAtlas>("QuestIconsSheet", "Sprites/QuestIcons/QuestIconsSheet"),
                    new Resource<Sprite>("BarShelves_80s_Lounge", "Sprites/QuestIcons/BarShelves_80s_Lounge"),
                    new Resource<Sprite>("Quest_Honey-Lavender-Cake-Recipe", "Sprites/QuestIcons/Quest_Honey-Lavender-Cake-Recipe"),
                    new Resource<Sprite>("Quest_ReplaceChair_Lobby_80s", "Sprites/QuestIcons/Quest_ReplaceChair_Lobby_80s"),
                    new Resource<Sprite>("Quest_AccessoryCounter", "Sprites/QuestIcons/Quest_AccessoryCounter"),
                    new Resource<Sprite>("Quest_MargaretBubble", "Sprites/QuestIcons/Quest_MargaretBubble"),
                    new Resource<Sprite>("Quest_chop-salad", "Sprites/QuestIcons/Quest_chop-salad"),
                    new Resource<Sprite>("Quest_Cupcakes", "Sprites/QuestIcons/Quest_Cupcakes"),
                    new Resource<Sprite>("Quest_Dining_Aquarium", "Sprites/QuestIcons/Quest_Dining_Aquarium"),
                    new Resource<Sprite>("Quest_Olive-Bread", "Sprites/QuestIcons/Quest_Olive-Bread"),
                    new Resource<Sprite>("Quest_CatBubble", "Sprites/QuestIcons/Quest_CatBubble"),
                    new Resource<Sprite>("Floor_80s_Lounge", "Sprites/QuestIcons/Floor_80s_Lounge"),
                    new Resource<Sprite>("Quest_ReplaceWalls_Lobby_80s", "Sprites/QuestIcons/Quest_ReplaceWalls_Lobby_80s"),
                    new Resource<Sprite>("Quest_Wall_80s_Dining", "Sprites/QuestIcons/Quest_Wall_80s_Dining"),
                    new Resource<Sprite>("Desk_80s_Lobby", "Sprites/QuestIcons/Desk_80s_Lobby"),
                    new Resource<Sprite>("Quest_Shaker", "Sprites/QuestIcons/Quest_Shaker"),
                    new Resource<Sprite>("Quest_ReplaceColumns_Lobby_80s", "Sprites/QuestIcons/Quest_ReplaceColumns_Lobby_80s"),
                    new Resource<Sprite>("Quest_OldOven", "Sprites/QuestIcons/Quest_OldOven"),
                    new Resource<Sprite>("StagePiano_80s_Lounge", "Sprites/QuestIcons/StagePiano_80s_Lounge"),
                    new Resource<Sprite>("Quest_ReplaceFloor_Lobby_80s", "Sprites/QuestIcons/Quest_ReplaceFloor_Lobby_80s"),
                    new Resource<Sprite>("Quest_Groceries", "Sprites/QuestIcons/Quest_Groceries"),
                    new Resource<Sprite>("Quest_FixedWall", "Sprites/QuestIcons/Quest_FixedWall"),
                    new Resource<Sprite>("Quest_Steak-and-Pan", "Sprites/QuestIcons/Quest_Steak-and-Pan"),
                    new Resource<Sprite>("Quest_Raw-steak-Salt-pepper", "Sprites/QuestIcons/Quest_Raw-steak-Salt-pepper"),
                    new Resource<Sprite>("Quest_Asparagus_Sheet", "Sprites/QuestIcons/Quest_Asparagus_Sheet"),
                    new Resource<Sprite>("Quest_FilletMignon_BleuCheese", "Sprites/QuestIcons/Quest_FilletMignon_BleuCheese"),
                    new Resource<Sprite>("Quest_HoldCat", "Sprites/QuestIcons/Quest_HoldCat"),
                    new Resource<Sprite>("Quest_cookie-dough-on-pan", "Sprites/QuestIcons/Quest_cookie-dough-on-pan"),
                    new Resource<Sprite>("Wall_80s_Lounge", "Sprites/QuestIcons/Wall_80s_Lounge"),
                    new Resource<Sprite>("Table_80s_Lounge", "Sprites/QuestIcons/Table_80s_Lounge"),
                    new Resource<Sprite>("Quest_Kai_Chair", "Sprites/QuestIcons/Quest_Kai_Chair"),
                    new Resource<Sprite>("Quest_FramedArtWork_icon", "Sprites/QuestIcons/Quest_FramedArtWork_icon"),
                    new Resource<Sprite>("Quest_Cook-ravioli", "Sprites/QuestIcons/Quest_Cook-ravioli"),
                    new Resource<Sprite>("Quest_Call", "Sprites/QuestIcons/Quest_Call"),
                    new Resource<Sprite>("Quest_baked-cookies-on-pan", "Sprites/QuestIcons/Quest_baked-cookies-on-pan"),
                    new Resource<Sprite>("BarStool_80s_Lounge", "Sprites/QuestIcons/BarStool_80s_Lounge"),
                    new Resource<Sprite>("Quest_SimoneBubble", "Sprites/QuestIcons/Quest_SimoneBubble"),
                    new Resource<Sprite>("Quest_CenterFloor_80s_Dining-", "Sprites/QuestIcons/Quest_CenterFloor_80s_Dining-"),
                    new Resource<Sprite>("Chairs_80s_Lounge", "Sprites/QuestIcons/Chairs_80s_Lounge"),
                    new Resource<Sprite>("Quest_MakeRoast", "Sprites/QuestIcons/Quest_MakeRoast"),
                    new Resource<Sprite>("Quest_Cocktail", "Sprites/QuestIcons/Quest_Cocktail"),
                    new Resource<Sprite>("Quest_Boxes", "Sprites/QuestIcons/Quest_Boxes"),
                    new Resource<Sprite>("Quest_Souffle", "Sprites/QuestIcons/Quest_Souffle"),
                    new Resource<Sprite>("Quest_FloorDecorations_80s_Dining", "Sprites/QuestIcons/Quest_FloorDecorations_80s_Dining"),
                    new Resource<Sprite>("Quest_Succotash", "Sprites/QuestIcons/Quest_Succotash"),
                    new Resource<Sprite>("Quest_Herb-crusted-Salmon", "Sprites/QuestIcons/Quest_Herb-crusted-Salmon"),
                    new Resource<Sprite>("Quest_Steak-and-fries", "Sprites/QuestIcons/Quest_Steak-and-fries"),
                    new Resource<Sprite>("Quest_Coffee", "Sprites/QuestIcons/Quest_Coffee"),
                    new Resource<Sprite>("Quest_LowerCabinets_Kitchen", "Sprites/QuestIcons/Quest_LowerCabinets_Kitchen"),
                    new Resource<Sprite>("Quest_ReplaceStairs_Lobby_80s", "Sprites/QuestIcons/Quest_ReplaceStairs_Lobby_80s"),
                    new Resource<Sprite>("Quest_OrderUp", "Sprites/QuestIcons/Quest_OrderUp"),
                    new Resource<Sprite>("Quest_Podium_80s_Dining", "Sprites/QuestIcons/Quest_Podium_80s_Dining"),
                    new Resource<Sprite>("Quest_Table_80s_Dining", "Sprites/QuestIcons/Quest_Table_80s_Dining"),
                    new Resource<Sprite>("Quest_KitchenIsland", "Sprites/QuestIcons/Quest_KitchenIsland"),
                    new Resource<Sprite>("Quest_Strongbox_Menu", "Sprites/QuestIcons/Quest_Strongbox_Menu"),
                    new Resource<Sprite>("Quest_ClearSmoke", "Sprites/QuestIcons/Quest_ClearSmoke"),
                    new Resource<Sprite>("Quest_strongbox", "Sprites/QuestIcons/Quest_strongbox"),
                    new Resource<Sprite>("Quest_KaiBubble", "Sprites/QuestIcons/Quest_KaiBubble"),
                    new Resource<Sprite>("Quest_Make-Ravioli", "Sprites/QuestIcons/Quest_Make-Ravioli"),
                    new Resource<Sprite>("Quest_CookRoast", "Sprites/QuestIcons/Quest_CookRoast"),
                    new Resource<Sprite>("Quest_Placeholder", "Sprites/QuestIcons/Quest_Placeholder"),
                    new Resource<Sprite>("Quest_OldWall", "Sprites/QuestIcons/Quest_OldWall"),
                    new Resource<Sprite>("Quest_ScallopSkewer", "Sprites/QuestIcons/Quest_ScallopSkewer"),
                    new Resource<Sprite>("Quest_FridgeQuestions", "Sprites/QuestIcons/Quest_FridgeQuestions"),
                    new Resource<Sprite>("Quest_PASSED", "Sprites/QuestIcons/Quest_PASSED"),
                    new Resource<Sprite>("DayEndQuest", "Sprites/QuestIcons/DayEndQuest"),
                    new Resource<Sprite>("Quest_Oysters", "Sprites/QuestIcons/Quest_Oysters"),
                    new Resource<Sprite>("Table_80s_Lobby", "Sprites/QuestIcons/Table_80s_Lobby"),
                    new Resource<Sprite>("Plants_80s_Lounge", "Sprites/QuestIcons/Plants_80s_Lounge"),
                    new Resource<Sprite>("Quest_Chair_80s_Dining", "Sprites/QuestIcons/Quest_Chair_80s_Dining"),
                    new Resource<Sprite>("Quest_Choose-Bouquet", "Sprites/QuestIcons/Quest_Choose-Bouquet"),
                    new Resource<Sprite>("Quest_WesBubble", "Sprites/QuestIcons/Quest_WesBubble"),
                    new Resource<Sprite>("Quest_OldFridge", "Sprites/QuestIcons/Quest_OldFridge"),
                    new Resource<Sprite>("Quest_WineFridge", "Sprites/QuestIcons/Quest_WineFridge"),
                    new Resource<Sprite>("Quest_MixingBowl", "Sprites/QuestIcons/Quest_MixingBowl"),
                    new Resource<Sprite>("Quest_UpperCabinets_Kitchen", "Sprites/QuestIcons/Quest_UpperCabinets_Kitchen"),
                    new Resource<Sprite>("Quest_Floor_80s_Dining", "Sprites/QuestIcons/Quest_Floor_80s_Dining"),
                    new Resource<Sprite>("Quest_Feed-the-cat", "Sprites/QuestIcons/Quest_Feed-the-cat"),
                    new Resource<Sprite>("Quest_Card", "Sprites/QuestIcons/Quest_Card"),
                    new Resource<Sprite>("BarCounter_80s_Lounge", "Sprites/QuestIcons/BarCounter_80s_Lounge"),
                    new Resource<Sprite>("Quest_Duck", "Sprites/QuestIcons/Quest_Duck"),
                    new Resource<Sprite>("Quest_ReplaceStairsBanister_80s_Lobby", "Sprites/QuestIcons/Quest_ReplaceStairsBanister_80s_Lobby"),
                    new Resource<Sprite>("Quest_SetTables_Dining", "Sprites/QuestIcons/Quest_SetTables_Dining"),
                    new Resource<Sprite>("Quest_Display-the-wine", "Sprites/QuestIcons/Quest_Display-the-wine"),
                    new Resource<Sprite>("Quest_KitchenCounter", "Sprites/QuestIcons/Quest_KitchenCounter"),
                    new Resource<Sprite>("Quest_Add-garnish", "Sprites/QuestIcons/Quest_Add-garnish"),
                });
            }
        }
        /// <summary>
        /// Holds the 26 goal sprite handles under Sprites/GoalIcons and offers the same list
        /// queries as QuestIcons. Unlike QuestIcons, it is not partial and fills its list with a
        /// field initializer instead of a static constructor.
        /// </summary>
        public sealed class GoalIcons {

            /// <summary>
            /// Every entry here is a Sprite, so each getter's cast succeeds. Position n is the
            /// index the matching getter reads, from orderCandleRainbow at 0 to orderOrangeCarrot
            /// at 25. The initializer runs before the first use of a static field, so the getters
            /// never see null.
            /// </summary>
            private static IList<IResource> __ts_internal_resources = new ReadOnlyCollection<IResource>(new IResource[] {
                new Resource<Sprite>("orderCandleRainbow", "Sprites/GoalIcons/orderCandleRainbow"),
                new Resource<Sprite>("orderBoxRainbow", "Sprites/GoalIcons/orderBoxRainbow"),
                new Resource<Sprite>("orderBoxWhite", "Sprites/GoalIcons/orderBoxWhite"),
                new Resource<Sprite>("orderGreenBroccoli", "Sprites/GoalIcons/orderGreenBroccoli"),
                new Resource<Sprite>("orderMugGrey", "Sprites/GoalIcons/orderMugGrey"),
                new Resource<Sprite>("orderMugRainbow", "Sprites/GoalIcons/orderMugRainbow"),
                new Resource<Sprite>("orderFence", "Sprites/GoalIcons/orderFence"),
                new Resource<Sprite>("orderPaintableBreaker", "Sprites/GoalIcons/orderPaintableBreaker"),
                new Resource<Sprite>("orderBigPinata", "Sprites/GoalIcons/orderBigPinata"),
                new Resource<Sprite>("orderPurpleGrapes", "Sprites/GoalIcons/orderPurpleGrapes"),
                new Resource<Sprite>("orderKey", "Sprites/GoalIcons/orderKey"),
                new Resource<Sprite>("orderBlueFish", "Sprites/GoalIcons/orderBlueFish"),
                new Resource<Sprite>("orderGiftBox", "Sprites/GoalIcons/orderGiftBox"),
                new Resource<Sprite>("orderRedPepper", "Sprites/GoalIcons/orderRedPepper"),
                new Resource<Sprite>("orderColoredBottles", "Sprites/GoalIcons/orderColoredBottles"),
                new Resource<Sprite>("orderBerryBasket", "Sprites/GoalIcons/orderBerryBasket"),
                new Resource<Sprite>("orderCandleWhite", "Sprites/GoalIcons/orderCandleWhite"),
                new Resource<Sprite>("orderPepperShaker", "Sprites/GoalIcons/orderPepperShaker"),
                new Resource<Sprite>("orderMarmaladeJar", "Sprites/GoalIcons/orderMarmaladeJar"),
                new Resource<Sprite>("orderYellowLemon", "Sprites/GoalIcons/orderYellowLemon"),
                new Resource<Sprite>("orderPeppercorn2X2", "Sprites/GoalIcons/orderPeppercorn2X2"),
                new Resource<Sprite>("orderPlatter", "Sprites/GoalIcons/orderPlatter"),
                new Resource<Sprite>("orderBigGiftBox", "Sprites/GoalIcons/orderBigGiftBox"),
                new Resource<Sprite>("orderCanToss", "Sprites/GoalIcons/orderCanToss"),
                new Resource<Sprite>("iconBubble", "Sprites/GoalIcons/iconBubble"),
                new Resource<Sprite>("orderOrangeCarrot", "Sprites/GoalIcons/orderOrangeCarrot"),
            });
            /// <summary>
            /// Starts null and is filled by the first GetContentsRecursive call; null signals that
            /// the copy has not been built yet.
            /// </summary>
            private static IList<IResource> __ts_internal_recursiveLookupCache;

            /// <summary>
            /// Reads index 0. Getters follow list order, so inserting an entry into the initializer
            /// means shifting every later getter's index by one.
            /// </summary>
            public static TypeSafe.Resource<UnityEngine.Sprite> orderCandleRainbow { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[0];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderBoxRainbow { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[1];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderBoxWhite { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[2];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderGreenBroccoli { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[3];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderMugGrey { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[4];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderMugRainbow { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[5];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderFence { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[6];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderPaintableBreaker { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[7];
                }
            }
            /// <summary>
            /// Index 8 is "orderBigPinata", the ninth entry; the property and asset names match, as
            /// they do throughout this group.
            /// </summary>
            public static TypeSafe.Resource<UnityEngine.Sprite> orderBigPinata { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[8];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderPurpleGrapes { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[9];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderKey { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[10];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderBlueFish { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[11];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderGiftBox { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[12];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderRedPepper { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[13];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderColoredBottles { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[14];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderBerryBasket { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[15];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderCandleWhite { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[16];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderPepperShaker { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[17];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderMarmaladeJar { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[18];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderYellowLemon { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[19];
                }
            }
            /// <summary>
            /// Index 20 is the 21st entry, "orderPeppercorn2X2"; the digits in the name are part of
            /// the asset name as stored.
            /// </summary>
            public static TypeSafe.Resource<UnityEngine.Sprite> orderPeppercorn2X2 { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[20];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderPlatter { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[21];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderBigGiftBox { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[22];
                }
            }
            public static TypeSafe.Resource<UnityEngine.Sprite> orderCanToss { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[23];
                }
            }
            /// <summary>
            /// iconBubble at index 24 is the one entry without the order prefix. Its position, not
            /// its name, ties it to this getter.
            /// </summary>
            public static TypeSafe.Resource<UnityEngine.Sprite> iconBubble { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[24];
                }
            }
            /// <summary>
            /// Index 25 is the last entry; the list has 26 items, so index 26 would be out of
            /// range.
            /// </summary>
            public static TypeSafe.Resource<UnityEngine.Sprite> orderOrangeCarrot { 
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[25];
                }
            }
            /// <summary>
            /// Private, so no outside code can create an instance; everything is reached through
            /// static members.
            /// </summary>
            private GoalIcons () {}


            /// <summary>
            /// Returns the shared read-only list created by the field initializer, not a copy.
            /// </summary>
            public static IList<IResource> GetContents () {
                return __ts_internal_resources;
            }
            /// <summary>
            /// Uses the same lazy cache as QuestIcons. The first call copies the 26 direct entries
            /// into a new List and stores it; later calls return that same List object, including
            /// any changes callers made to it.
            /// </summary>
            public static IList<IResource> GetContentsRecursive () {
                if (__ts_internal_recursiveLookupCache != null) {
                    return __ts_internal_recursiveLookupCache;
                }
                var resources = new List<IResource> ();
                resources.AddRange(GetContents()); 
                __ts_internal_recursiveLookupCache = resources;
                return __ts_internal_recursiveLookupCache;
            }
            /// <summary>
            /// Forwards the direct list and TResource to TypeSafeUtil.GetResourcesOfType; every
            /// entry handed over here is a Sprite resource.
            /// </summary>
            public static List<TypeSafe.Resource<TResource>> GetContents<TResource> () where TResource : UnityEngine.Object {
                return TypeSafeUtil.GetResourcesOfType<TResource> (GetContents ());
            }
            /// <summary>
            /// Uses the recursive cache, building it first if this is the first recursive call.
            /// </summary>
            public static List<TypeSafe.Resource<TResource>> GetContentsRecursive<TResource> () where TResource : UnityEngine.Object {
                return TypeSafeUtil.GetResourcesOfType<TResource> (GetContentsRecursive ());
            }
            /// <summary>
            /// Asks TypeSafeUtil to unload every direct entry. The handles stay in the read-only
            /// list, so the properties still return them afterwards.
            /// </summary>
            public static void UnloadAll () {
                TypeSafeUtil.UnloadAll (GetContents ());
            }
            /// <summary>
            /// Private instance method, as in QuestIcons; it unloads through the cached recursive
            /// list and builds that list first if needed.
            /// </summary>
            void UnloadAllRecursive () {
                TypeSafeUtil.UnloadAll (GetContentsRecursive ());
            }
        }
    }
    public sealed partial class DiscoveryIcons {

        /// <summary>
        /// Each getter below casts the entry at a fixed index of this list, so an entry's position
        /// must match the index of the getter meant to return it.
        /// </summary>
        private static IList<IResource> __ts_internal_resources;
        private static IList<IResource> __ts_internal_recursiveLookupCache;

        /// <summary>
        /// Reads index 0. This group sits directly inside SRResources rather than inside Sprites,
        /// so callers reach it as SRResources.DiscoveryIcons.
        /// </summary>
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_Coffee { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[0];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_Roast { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[1];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_Souffle { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[2];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_Oysters { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[3];
            }
        }
        /// <summary>
        /// Reads index 4 like its neighbours in sequence. Only the index decides which entry is
        /// returned, so the property name plays no part in the lookup.
        /// </summary>
        public static TypeSafe.Resource<UnityEngine.Sprite> Discover_Succotash { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[4];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_Strongbox { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[5];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_Duck { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[6];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_PassingGrade { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[7];
            }
        }
        /// <summary>
        /// Index 8. The cast to Resource&lt;Sprite&gt; throws InvalidCastException if the entry at
        /// that position holds another asset type.
        /// </summary>
        public static TypeSafe.Resource<UnityEngine.Sprite> Quest_HoneyLavenderRecipe { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[8];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_FiletBleuCheese { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[9];
            }
        }
        /// <summary>
        /// Default reads index 10, in the middle of the list. Like every getter here, it depends
        /// only on position and must be renumbered if entries before it are added or removed.
        /// </summary>
        public static TypeSafe.Resource<UnityEngine.Sprite> Default { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[10];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_StrongboxOpen { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[11];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_SteakAsparagus { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[12];
            }
        }
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_HerbcrustedSalmon { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[13];
            }
        }
        /// <summary>
        /// Index 14 is the highest index any getter here reads, so the list needs at least 15
        /// entries for all getters to work.
        /// </summary>
        public static TypeSafe.Resource<UnityEngine.Sprite> Discovery_HoneyLavenderRecipe { 
            get {
                return (TypeSafe.Resource<UnityEngine.Sprite>)__ts_internal_resources[14];
            }
        }
        /// <summary>
        /// Private constructor, so the group is used only through its static properties.
        /// </summary>
        private DiscoveryIcons () {}
    }
}
