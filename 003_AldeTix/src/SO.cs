/*
 * Lists scriptable-object resources under "SO/" as one group with two nested groups: twenty-two
 * entries of different types at the top level, eight PickUiIconsSO icons and twenty-one
 * EditModeIconSO icons. Every group keeps a read-only table, a typed static property per entry
 * that reads a fixed index, and a lazily built, cached recursive list. The recursive list of the
 * outer group joins its own entries with the nested groups' recursive lists, in that order. Typed
 * lookups and unloading pass one of these lists to TypeSafeUtil, so whether nested groups are
 * included depends on which list is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;
using Object = UnityEngine.Object;
using TypeSafe;
 
public sealed partial class SRResources {
    
    /// <summary>
    /// Nested in SRResources and sealed. Every member is static, so the class works only as a
    /// grouping of resource lookups.
    /// </summary>
    public sealed class SO {
        
        /// <summary>
        /// Built once when the type is first touched. Entries have different types, so a property
        /// must use both the right index and the matching generic type. If an entry moves without
        /// its property being updated, the cast throws InvalidCastException unless the two types
        /// happen to match.
        /// </summary>
        private static IList<IResource> __ts_internal_resources = new ReadOnlyCollection<IResource>(new IResource[] { 
            new Resource<StoreIconsSO>("StoreIconsSO", "SO/StoreIconsSO")
            , new Resource<AldeTix.Data.TokenSO>("TokenSO", "SO/TokenSO")
            , new Resource<VariableFramerateSettingsSo>("VariableFramerateSettingsSo", "SO/VariableFramerateSettingsSo")
            , new Resource<AldeTix.Data.BoosterMoodSO>("BoosterMoodSO", "SO/BoosterMoodSO")
            , new Resource<AldeTix.Services.BackgroundPlacerSO>("BackgroundPlacerSO", "SO/BackgroundPlacerSO")
            , new Resource<AldeTix.Data.TouchArrowSO>("TouchArrowSO", "SO/TouchArrowSO")
            , new Resource<AldeTix.Data.LevelCompleteSO>("LevelCompleteSO", "SO/LevelCompleteSO")
            , new Resource<AldeTix.Data.SettingsDialogSO>("MapSceneSettings", "SO/MapSceneSettings")
            , new Resource<BoosterAnimationsSO>("BoosterAnimationsSO", "SO/BoosterAnimationsSO")
            , new Resource<SpriteAssetsSO>("SpriteAssetsSO", "SO/SpriteAssetsSO")
            , new Resource<AldeTix.Data.BoxDestroyEffectSO>("BoxDestroyEffectSO", "SO/BoxDestroyEffectSO")
            , new Resource<ReshufflingSettingsSo>("ReshufflingSettingsSO", "SO/ReshufflingSettingsSO")
            , new Resource<AldeTix.Data.TokenOptionsSO>("TokenOptionsSO", "SO/TokenOptionsSO")
            , new Resource<AreaKillFxSO>("AreaKillFxSo", "SO/AreaKillFxSo")
            , new Resource<AldeTix.Data.DialogOptionsSO>("DialogOptionsSO", "SO/DialogOptionsSO")
            , new Resource<BoostersSO>("BoostersSO", "SO/BoostersSO")
            , new Resource<AldeTix.Data.MaterialsSO>("MaterialSO", "SO/MaterialSO")
            , new Resource<AldeTix.Data.BoxesSO>("BoxesSO", "SO/BoxesSO")
            , new Resource<MugsSO>("MugsSO", "SO/MugsSO")
            , new Resource<MapObjectSO>("MapObjectSO", "SO/MapObjectSO")
            , new Resource<PowerupsSO>("PowerupSO", "SO/PowerupSO")
            , new Resource<FacebookScriptableData>("FacebookSO", "SO/FacebookSO")
         });
        /// <summary>
        /// Stays null until the first GetContentsRecursive call. After that it holds the joined
        /// list, and every later call returns that same instance.
        /// </summary>
        private static IList<IResource> __ts_internal_recursiveLookupCache;
        
        /// <summary>
        /// The private constructor means no instances can be made.
        /// </summary>
        private SO() {
        }
        
        /// <summary>
        /// Index 0 is built as Resource&lt;StoreIconsSO&gt;, so this cast works as long as the
        /// order of the table is unchanged.
        /// </summary>
        public static Resource<StoreIconsSO> StoreIconsSO { 
            get {
                return ((Resource<StoreIconsSO>)(__ts_internal_resources[0]));
            }
        }
        
        public static Resource<AldeTix.Data.TokenSO> TokenSO { 
            get {
                return ((Resource<AldeTix.Data.TokenSO>)(__ts_internal_resources[1]));
            }
        }
        
        public static Resource<VariableFramerateSettingsSo> VariableFramerateSettingsSo { 
            get {
                return ((Resource<VariableFramerateSettingsSo>)(__ts_internal_resources[2]));
            }
        }
        
        public static Resource<AldeTix.Data.BoosterMoodSO> BoosterMoodSO { 
            get {
                return ((Resource<AldeTix.Data.BoosterMoodSO>)(__ts_internal_resources[3]));
            }
        }
        
        /// <summary>
        /// This entry's type comes from the Services namespace, not Data, so the cast here must
        /// name AldeTix.Services.BackgroundPlacerSO.
        /// </summary>
        public static Resource<AldeTix.Services.BackgroundPlacerSO> BackgroundPlacerSO { 
            get {
                return ((Resource<AldeTix.Services.BackgroundPlacerSO>)(__ts_internal_resources[4]));
            }
        }
        
        public static Resource<AldeTix.Data.TouchArrowSO> TouchArrowSO { 
            get {
                return ((Resource<AldeTix.Data.TouchArrowSO>)(__ts_internal_resources[5]));
            }
        }
        
        public static Resource<AldeTix.Data.LevelCompleteSO> LevelCompleteSO { 
            get {
                return ((Resource<AldeTix.Data.LevelCompleteSO>)(__ts_internal_resources[6]));
            }
        }
        
        /// <summary>
        /// This entry is named MapSceneSettings, but its type is SettingsDialogSO. The property
        /// follows the resource name and reads slot 7.
        /// </summary>
        public static Resource<AldeTix.Data.SettingsDialogSO> MapSceneSettings { 
            get {
                return ((Resource<AldeTix.Data.SettingsDialogSO>)(__ts_internal_resources[7]));
            }
        }
        
        public static Resource<BoosterAnimationsSO> BoosterAnimationsSO { 
            get {
                return ((Resource<BoosterAnimationsSO>)(__ts_internal_resources[8]));
            }
        }
        
        public static Resource<SpriteAssetsSO> SpriteAssetsSO { 
            get {
                return ((Resource<SpriteAssetsSO>)(__ts_internal_resources[9]));
            }
        }
        
        public static Resource<AldeTix.Data.BoxDestroyEffectSO> BoxDestroyEffectSO { 
            get {
                return ((Resource<AldeTix.Data.BoxDestroyEffectSO>)(__ts_internal_resources[10]));
            }
        }
        
        /// <summary>
        /// The property and resource name end in "SO", but the type is ReshufflingSettingsSo with a
        /// lowercase "o". The cast must use the type exactly as written.
        /// </summary>
        public static Resource<ReshufflingSettingsSo> ReshufflingSettingsSO { 
            get {
                return ((Resource<ReshufflingSettingsSo>)(__ts_internal_resources[11]));
            }
        }
        
        public static Resource<AldeTix.Data.TokenOptionsSO> TokenOptionsSO { 
            get {
                return ((Resource<AldeTix.Data.TokenOptionsSO>)(__ts_internal_resources[12]));
            }
        }
        
        public static Resource<AreaKillFxSO> AreaKillFxSo { 
            get {
                return ((Resource<AreaKillFxSO>)(__ts_internal_resources[13]));
            }
        }
        
        public static Resource<AldeTix.Data.DialogOptionsSO> DialogOptionsSO { 
            get {
                return ((Resource<AldeTix.Data.DialogOptionsSO>)(__ts_internal_resources[14]));
            }
        }
        
        public static Resource<BoostersSO> BoostersSO { 
            get {
                return ((Resource<BoostersSO>)(__ts_internal_resources[15]));
            }
        }
        
        /// <summary>
        /// This entry is named MaterialSO and its type is MaterialsSO; the getter casts to the
        /// type.
        /// </summary>
        public static Resource<AldeTix.Data.MaterialsSO> MaterialSO { 
            get {
                return ((Resource<AldeTix.Data.MaterialsSO>)(__ts_internal_resources[16]));
            }
        }
        
        public static Resource<AldeTix.Data.BoxesSO> BoxesSO { 
            get {
                return ((Resource<AldeTix.Data.BoxesSO>)(__ts_internal_resources[17]));
            }
        }
        
        public static Resource<MugsSO> MugsSO { 
            get {
                return ((Resource<MugsSO>)(__ts_internal_resources[18]));
            }
        }
        
        public static Resource<MapObjectSO> MapObjectSO { 
            get {
                return ((Resource<MapObjectSO>)(__ts_internal_resources[19]));
            }
        }
        
        public static Resource<PowerupsSO> PowerupSO { 
            get {
                return ((Resource<PowerupsSO>)(__ts_internal_resources[20]));
            }
        }
        
        /// <summary>
        /// Slot 21 is the last of the twenty-two top-level entries.
        /// </summary>
        public static Resource<FacebookScriptableData> FacebookSO { 
            get {
                return ((Resource<FacebookScriptableData>)(__ts_internal_resources[21]));
            }
        }
        
        /// <summary>
        /// Returns the read-only table itself and not a copy. It covers only these twenty-two
        /// entries, not the nested groups.
        /// </summary>
        public static IList<IResource> GetContents() {
            return __ts_internal_resources;
        }
        
        /// <summary>
        /// Later calls return the cached list without rebuilding it, so the nested groups are read
        /// only once.
        /// </summary>
        public static IList<IResource> GetContentsRecursive() {
            if (__ts_internal_recursiveLookupCache != null) {
               return __ts_internal_recursiveLookupCache; 
            }
            // Starts from an empty list and appends in a fixed order. The final list holds 22 + 8
            // + 21 = 51 entries.
            List<IResource> x = new List<IResource>();
            // The group's own entries come first, at indices 0 to 21.
            x.AddRange(GetContents());
            // MapObjectIcons entries follow at indices 22 to 29, so index 22 is
            // Decisions_Ch6_SideDishIngredient.
            x.AddRange(MapObjectIcons.GetContentsRecursive());
            // MapObjectEditModeIcons entries fill indices 30 to 50, starting with Lobby_Sofa_New.
            x.AddRange(MapObjectEditModeIcons.GetContentsRecursive());
            // The cached value is a normal List, unlike the read-only table. Anything a caller
            // adds to or removes from it shows up in every later call.
            __ts_internal_recursiveLookupCache = x;
            return __ts_internal_recursiveLookupCache;
        }
        
        /// <summary>
        /// Provides typed references to the resources of the children resource groups if <see cref="TResource"/> inherits from Object
        /// </summary>
        public static List<Resource<TResource>> GetContents<TResource>()  where TResource : UnityEngine.Object {
            // Looks only at the twenty-two top-level entries. Asking for PickUiIconsSO here finds
            // none, because those entries live only in MapObjectIcons.
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        /// <summary>
        /// Provides typed references to the resources of the children resource groups if <see cref="TResource"/> inherits from Object
        /// </summary>
        public static List<Resource<TResource>> GetContentsRecursive<TResource>()  where TResource : UnityEngine.Object {
            // Searches all fifty-one entries. For example, asking for EditModeIconSO returns the
            // twenty-one entries from MapObjectEditModeIcons.
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }

        /// <summary>
        /// Unloads the the items in this resource group immediately
        /// </summary>
        public static void UnloadAll() {
            // Hands TypeSafeUtil only the top-level table, so the nested groups' icons are not
            // included; their own UnloadAll methods cover them.
            TypeSafeUtil.UnloadAll(GetContents());
        }
        
        /// <summary>
        /// Unloads the the items in this resource group and children immediately
        /// </summary>
        private void UnloadAllRecursive() {
            // Goes through the cached recursive list, so it covers all fifty-one entries.
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
        
        /// <summary>
        /// A nested group of eight PickUiIconsSO resources under "SO/MapObjectIcons/". It has no
        /// child groups of its own.
        /// </summary>
        public sealed class MapObjectIcons {
            
            /// <summary>
            /// Every entry has the same type, so a wrong index returns a different icon set without
            /// throwing.
            /// </summary>
            private static IList<IResource> __ts_internal_resources = new ReadOnlyCollection<IResource>(new IResource[] { 
                new Resource<PickUiIconsSO>("Decisions_Ch6_SideDishIngredient", "SO/MapObjectIcons/Decisions_Ch6_SideDishIngredient")
                , new Resource<PickUiIconsSO>("Decisions_Ch5_MealForBruce", "SO/MapObjectIcons/Decisions_Ch5_MealForBruce")
                , new Resource<PickUiIconsSO>("Decisions_Ch6_EntreeIngredient", "SO/MapObjectIcons/Decisions_Ch6_EntreeIngredient")
                , new Resource<PickUiIconsSO>("Decisions_Ch7_SaladGarnish", "SO/MapObjectIcons/Decisions_Ch7_SaladGarnish")
                , new Resource<PickUiIconsSO>("Decisions_SecretIngredient", "SO/MapObjectIcons/Decisions_SecretIngredient")
                , new Resource<PickUiIconsSO>("Decisions_Ch6_AppetizerIngredient", "SO/MapObjectIcons/Decisions_Ch6_AppetizerIngredient")
                , new Resource<PickUiIconsSO>("front_entry", "SO/MapObjectIcons/front_entry")
                , new Resource<PickUiIconsSO>("into_estate", "SO/MapObjectIcons/into_estate")
             });
            /// <summary>
            /// Filled on the first GetContentsRecursive call and reused from then on.
            /// </summary>
            private static IList<IResource> __ts_internal_recursiveLookupCache;
            
            /// <summary>
            /// The private constructor blocks instances, as in the outer group.
            /// </summary>
            private MapObjectIcons() {
            }
            
            public static Resource<PickUiIconsSO> Decisions_Ch6_SideDishIngredient { 
                get {
                    // Slot 0 is the first MapObjectIcons entry; in the outer recursive list it
                    // appears at index 22.
                    return ((Resource<PickUiIconsSO>)(__ts_internal_resources[0]));
                }
            }
            
            public static Resource<PickUiIconsSO> Decisions_Ch5_MealForBruce { 
                get {
                    return ((Resource<PickUiIconsSO>)(__ts_internal_resources[1]));
                }
            }
            
            public static Resource<PickUiIconsSO> Decisions_Ch6_EntreeIngredient { 
                get {
                    return ((Resource<PickUiIconsSO>)(__ts_internal_resources[2]));
                }
            }
            
            public static Resource<PickUiIconsSO> Decisions_Ch7_SaladGarnish { 
                get {
                    return ((Resource<PickUiIconsSO>)(__ts_internal_resources[3]));
                }
            }
            
            public static Resource<PickUiIconsSO> Decisions_SecretIngredient { 
                get {
                    return ((Resource<PickUiIconsSO>)(__ts_internal_resources[4]));
                }
            }
            
            public static Resource<PickUiIconsSO> Decisions_Ch6_AppetizerIngredient { 
                get {
                    return ((Resource<PickUiIconsSO>)(__ts_internal_resources[5]));
                }
            }
            
            /// <summary>
            /// front_entry and into_estate are lowercase because the property names copy the
            /// resource names exactly.
            /// </summary>
            public static Resource<PickUiIconsSO> front_entry { 
                get {
                    return ((Resource<PickUiIconsSO>)(__ts_internal_resources[6]));
                }
            }
            
            public static Resource<PickUiIconsSO> into_estate { 
                get {
                    // Slot 7 is the last of the eight entries.
                    return ((Resource<PickUiIconsSO>)(__ts_internal_resources[7]));
                }
            }
            
            /// <summary>
            /// Returns the eight-entry read-only table itself.
            /// </summary>
            public static IList<IResource> GetContents() {
                return __ts_internal_resources;
            }
            
            /// <summary>
            /// With no child groups, the recursive list holds the same eight entries as the table,
            /// in the same order.
            /// </summary>
            public static IList<IResource> GetContentsRecursive() {
                if (__ts_internal_recursiveLookupCache != null) {
                   return __ts_internal_recursiveLookupCache; 
                }
                // This is a separate, writable List; changing it does not touch the read-only
                // table behind GetContents.
                List<IResource> x = new List<IResource>();
                x.AddRange(GetContents());
                // Once cached, the outer group reuses this same list when it builds its own.
                __ts_internal_recursiveLookupCache = x;
                return __ts_internal_recursiveLookupCache;
            }
            
            /// <summary>
            /// Provides typed references to the resources of the children resource groups if <see cref="TResource"/> inherits from Object
            /// </summary>
            public static List<Resource<TResource>> GetContents<TResource>()  where TResource : UnityEngine.Object {
                // Every entry is PickUiIconsSO, so asking for that type returns all eight.
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
            }
            /// <summary>
            /// Provides typed references to the resources of the children resource groups if <see cref="TResource"/> inherits from Object
            /// </summary>
            public static List<Resource<TResource>> GetContentsRecursive<TResource>()  where TResource : UnityEngine.Object {
                // Gives the same entries as the non-recursive overload, because the group has no
                // child groups.
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
            }

            /// <summary>
            /// Unloads the the items in this resource group immediately
            /// </summary>
            public static void UnloadAll() {
                // Unloads only these eight icon sets.
                TypeSafeUtil.UnloadAll(GetContents());
            }
            
            /// <summary>
            /// Unloads the the items in this resource group and children immediately
            /// </summary>
            private void UnloadAllRecursive() {
                // Covers the same eight entries, read from the cached list.
                TypeSafeUtil.UnloadAll(GetContentsRecursive());
            }
        }
        
        /// <summary>
        /// A nested group of twenty-one EditModeIconSO resources under
        /// "SO/MapObjectEditModeIcons/". It has no child groups.
        /// </summary>
        public sealed class MapObjectEditModeIcons {
            
            /// <summary>
            /// Every entry has the same type. Two of them, Lobby_WallCounter_New and
            /// Lobby_WallCounter, have similar names but are separate resources at slots 4 and 6.
            /// </summary>
            private static IList<IResource> __ts_internal_resources = new ReadOnlyCollection<IResource>(new IResource[] { 
                new Resource<EditModeIconSO>("Lobby_Sofa_New", "SO/MapObjectEditModeIcons/Lobby_Sofa_New")
                , new Resource<EditModeIconSO>("Lobby_PlantsLobby_New", "SO/MapObjectEditModeIcons/Lobby_PlantsLobby_New")
                , new Resource<EditModeIconSO>("Lobby_Stairs_New", "SO/MapObjectEditModeIcons/Lobby_Stairs_New")
                , new Resource<EditModeIconSO>("MapObjectEditModeDefaultIcon", "SO/MapObjectEditModeIcons/MapObjectEditModeDefaultIcon")
                , new Resource<EditModeIconSO>("Lobby_WallCounter_New", "SO/MapObjectEditModeIcons/Lobby_WallCounter_New")
                , new Resource<EditModeIconSO>("Lobby_Floor_New", "SO/MapObjectEditModeIcons/Lobby_Floor_New")
                , new Resource<EditModeIconSO>("Lobby_WallCounter", "SO/MapObjectEditModeIcons/Lobby_WallCounter")
                , new Resource<EditModeIconSO>("Lobby_Walls_New", "SO/MapObjectEditModeIcons/Lobby_Walls_New")
                , new Resource<EditModeIconSO>("Lobby_WineBar_New", "SO/MapObjectEditModeIcons/Lobby_WineBar_New")
                , new Resource<EditModeIconSO>("Lobby_DecorativeAccent_New", "SO/MapObjectEditModeIcons/Lobby_DecorativeAccent_New")
                , new Resource<EditModeIconSO>("Lobby_HighTables", "SO/MapObjectEditModeIcons/Lobby_HighTables")
                , new Resource<EditModeIconSO>("Lobby_Bar_New", "SO/MapObjectEditModeIcons/Lobby_Bar_New")
                , new Resource<EditModeIconSO>("Lobby_WallDecorations_New", "SO/MapObjectEditModeIcons/Lobby_WallDecorations_New")
                , new Resource<EditModeIconSO>("Lobby_DecorLobby_New", "SO/MapObjectEditModeIcons/Lobby_DecorLobby_New")
                , new Resource<EditModeIconSO>("Lobby_StairsBanister_New", "SO/MapObjectEditModeIcons/Lobby_StairsBanister_New")
                , new Resource<EditModeIconSO>("Lobby_WineCase_New", "SO/MapObjectEditModeIcons/Lobby_WineCase_New")
                , new Resource<EditModeIconSO>("Lobby_WineFridge_New", "SO/MapObjectEditModeIcons/Lobby_WineFridge_New")
                , new Resource<EditModeIconSO>("Lobby_Columns_New", "SO/MapObjectEditModeIcons/Lobby_Columns_New")
                , new Resource<EditModeIconSO>("Lobby_ChairsLobby_New", "SO/MapObjectEditModeIcons/Lobby_ChairsLobby_New")
                , new Resource<EditModeIconSO>("Lobby_FrontDesk_New", "SO/MapObjectEditModeIcons/Lobby_FrontDesk_New")
                , new Resource<EditModeIconSO>("Lobby_Barrels_New", "SO/MapObjectEditModeIcons/Lobby_Barrels_New")
             });
            /// <summary>
            /// Null until the first recursive lookup fills it.
            /// </summary>
            private static IList<IResource> __ts_internal_recursiveLookupCache;
            
            /// <summary>
            /// The private constructor means no instances can be made.
            /// </summary>
            private MapObjectEditModeIcons() {
            }
            
            public static Resource<EditModeIconSO> Lobby_Sofa_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[0]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_PlantsLobby_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[1]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_Stairs_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[2]));
                }
            }
            
            /// <summary>
            /// This entry is listed among the lobby icons at slot 3; its place in the array, not
            /// its name, decides the index.
            /// </summary>
            public static Resource<EditModeIconSO> MapObjectEditModeDefaultIcon { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[3]));
                }
            }
            
            /// <summary>
            /// Slot 4 holds the "_New" wall counter icon.
            /// </summary>
            public static Resource<EditModeIconSO> Lobby_WallCounter_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[4]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_Floor_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[5]));
                }
            }
            
            /// <summary>
            /// Slot 6 holds the wall counter entry without "_New", a resource separate from slot 4.
            /// </summary>
            public static Resource<EditModeIconSO> Lobby_WallCounter { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[6]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_Walls_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[7]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_WineBar_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[8]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_DecorativeAccent_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[9]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_HighTables { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[10]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_Bar_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[11]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_WallDecorations_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[12]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_DecorLobby_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[13]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_StairsBanister_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[14]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_WineCase_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[15]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_WineFridge_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[16]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_Columns_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[17]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_ChairsLobby_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[18]));
                }
            }
            
            public static Resource<EditModeIconSO> Lobby_FrontDesk_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[19]));
                }
            }
            
            /// <summary>
            /// Slot 20 is the last of the twenty-one entries.
            /// </summary>
            public static Resource<EditModeIconSO> Lobby_Barrels_New { 
                get {
                    return ((Resource<EditModeIconSO>)(__ts_internal_resources[20]));
                }
            }
            
            /// <summary>
            /// Returns the read-only table itself.
            /// </summary>
            public static IList<IResource> GetContents() {
                return __ts_internal_resources;
            }
            
            /// <summary>
            /// Builds the list once and then reuses it; with no child groups it holds just the
            /// twenty-one entries.
            /// </summary>
            public static IList<IResource> GetContentsRecursive() {
                if (__ts_internal_recursiveLookupCache != null) {
                   return __ts_internal_recursiveLookupCache; 
                }
                // This is a new writable List, separate from the read-only table.
                List<IResource> x = new List<IResource>();
                x.AddRange(GetContents());
                // The outer group's recursive list adds this cached instance's entries at indices
                // 30 to 50.
                __ts_internal_recursiveLookupCache = x;
                return __ts_internal_recursiveLookupCache;
            }
            
            /// <summary>
            /// Provides typed references to the resources of the children resource groups if <see cref="TResource"/> inherits from Object
            /// </summary>
            public static List<Resource<TResource>> GetContents<TResource>()  where TResource : UnityEngine.Object {
                // Every entry is EditModeIconSO, so asking for that type returns all twenty-one;
                // asking for another type returns none.
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
            }
            /// <summary>
            /// Provides typed references to the resources of the children resource groups if <see cref="TResource"/> inherits from Object
            /// </summary>
            public static List<Resource<TResource>> GetContentsRecursive<TResource>()  where TResource : UnityEngine.Object {
                // Gives the same entries as the non-recursive overload, read from the cached list.
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
            }

            /// <summary>
            /// Unloads the the items in this resource group immediately
            /// </summary>
            public static void UnloadAll() {
                // Unloads only the twenty-one edit mode icon entries.
                TypeSafeUtil.UnloadAll(GetContents());
            }
            
            /// <summary>
            /// Unloads the the items in this resource group and children immediately
            /// </summary>
            private void UnloadAllRecursive() {
                // Covers the same twenty-one entries, read from the cached recursive list.
                TypeSafeUtil.UnloadAll(GetContentsRecursive());
            }
        }
    }
}
