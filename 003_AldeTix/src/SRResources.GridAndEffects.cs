/*
 * Builds a static catalog of Unity Resources assets. Each nested class holds a read-only list of
 * descriptors, each pairing a short name with a Resources-folder path, and exposes one property
 * per asset that returns the entry at a fixed position in that list. GetContents hands back a
 * class's own list. GetContentsRecursive joins that list with the recursive lists of any nested
 * classes and keeps the result in a per-class cache. The generic overloads and the unload methods
 * pass these lists to TypeSafeUtil, either to filter by asset type or to unload. The CS1591
 * warning for public members without XML documentation is switched off here and restored at the
 * end.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.Collections.ObjectModel;
using TypeSafe;
using UnityEngine;
using UnityEngine.Video;

#region Bundles

public sealed partial class SRResources
{
    public sealed partial class Levels
    {
        public sealed partial class Config
        {
            /// <summary>
            /// Runs the flattened list from GetContentsRecursive through
            /// TypeSafeUtil.GetResourcesOfType, so the input includes any entries that list pulls
            /// in from nested classes, not only Config's own two.
            /// </summary>
            public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : Object
            {
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
            }
            /// <summary>
            /// Passes only the direct list from GetContents to TypeSafeUtil.UnloadAll, so entries
            /// added by GetContentsRecursive are not included in this call.
            /// </summary>
            public static void UnloadAll()
            {
                TypeSafeUtil.UnloadAll(GetContents());
            }
            /// <summary>
            /// Unloads through the flattened list, so it reaches every entry GetContentsRecursive
            /// returns rather than only the direct ones.
            /// </summary>
            void UnloadAllRecursive()
            {
                TypeSafeUtil.UnloadAll(GetContentsRecursive());
            }
            /// <summary>
            /// The static constructor fills the list field before any static member of Config is
            /// first used. Entry 0 is typed LevelSetupSO with path Levels/Config/LevelTemplate, and
            /// entry 1 is Selrolor.AldeTix.LevelDifficultySO. Swapping them changes which type sits
            /// at which index.
            /// </summary>
            static Config()
            {
                __ts_internal_resources =
                    new ReadOnlyCollection<IResource>(
                        new IResource[] {
                                new Resource<LevelSetupSO>(@"LevelTemplate", @"Levels/Config/LevelTemplate"),
                                new Resource<Selrolor.AldeTix.LevelDifficultySO>(@"LevelDifficultySO", @"Levels/Config/LevelDifficultySO"),
                        }
                    );
            }
        }
    }
    /// <summary>
    /// Catalog of fifteen prefab descriptors under the Grid folder. Every entry is a
    /// PrefabResource, so each property's cast always matches the type of its slot.
    /// </summary>
    public sealed class Grid
    {
        /// <summary>
        /// Wrapping the array in a ReadOnlyCollection makes writes through this IList throw
        /// NotSupportedException, so each entry keeps its position. Array order is the index:
        /// Cross2 is the sixth element and so index 5.
        /// </summary>
        static IList<IResource> __ts_internal_resources =
            new ReadOnlyCollection<IResource>(
                new IResource[] {
                        new PrefabResource(@"ConcaveTopLeft", @"Grid/ConcaveTopLeft"),
                        new PrefabResource(@"ThickHorizontalLine", @"Grid/ThickHorizontalLine"),
                        new PrefabResource(@"ThinHorizontalLine", @"Grid/ThinHorizontalLine"),
                        new PrefabResource(@"ThinVerticalLineRight", @"Grid/ThinVerticalLineRight"),
                        new PrefabResource(@"ConvexBottomRight", @"Grid/ConvexBottomRight"),
                        new PrefabResource(@"Cross2", @"Grid/Cross2"),
                        new PrefabResource(@"Cross1", @"Grid/Cross1"),
                        new PrefabResource(@"ConcaveBottomLeft", @"Grid/ConcaveBottomLeft"),
                        new PrefabResource(@"ConvexBottomLeft", @"Grid/ConvexBottomLeft"),
                        new PrefabResource(@"ConcaveBottomRight", @"Grid/ConcaveBottomRight"),
                        new PrefabResource(@"ThinVerticalLineLeft", @"Grid/ThinVerticalLineLeft"),
                        new PrefabResource(@"_Grid", @"Grid/Grid"),
                        new PrefabResource(@"ConcaveTopRight", @"Grid/ConcaveTopRight"),
                        new PrefabResource(@"ConvexTopLeft", @"Grid/ConvexTopLeft"),
                        new PrefabResource(@"ConvexTopRight", @"Grid/ConvexTopRight"),
                }
            );

        /// <summary>
        /// Null until the first GetContentsRecursive call, which stores the list it builds here.
        /// Nothing in this class resets it, so later calls return that same List instance.
        /// </summary>
        static IList<IResource> __ts_internal_recursiveLookupCache;

        /// <summary>
        /// Private constructor stops code outside the class from creating instances; every other
        /// member used from outside is static.
        /// </summary>
        Grid() {}
        public static PrefabResource ConcaveTopLeft
        {
            // Index 0 must stay the ConcaveTopLeft entry. All entries share one type, so a
            // reordered array would make this getter return a different prefab without any error.
            get { return (PrefabResource)__ts_internal_resources[0]; }
        }
        public static PrefabResource ThickHorizontalLine
        {
            get { return (PrefabResource)__ts_internal_resources[1]; }
        }
        public static PrefabResource ThinHorizontalLine
        {
            get { return (PrefabResource)__ts_internal_resources[2]; }
        }
        public static PrefabResource ThinVerticalLineRight
        {
            get { return (PrefabResource)__ts_internal_resources[3]; }
        }
        public static PrefabResource ConvexBottomRight
        {
            get { return (PrefabResource)__ts_internal_resources[4]; }
        }
        public static PrefabResource Cross2
        {
            get { return (PrefabResource)__ts_internal_resources[5]; }
        }
        public static PrefabResource Cross1
        {
            get { return (PrefabResource)__ts_internal_resources[6]; }
        }
        public static PrefabResource ConcaveBottomLeft
        {
            get { return (PrefabResource)__ts_internal_resources[7]; }
        }
        public static PrefabResource ConvexBottomLeft
        {
            get { return (PrefabResource)__ts_internal_resources[8]; }
        }
        public static PrefabResource ConcaveBottomRight
        {
            get { return (PrefabResource)__ts_internal_resources[9]; }
        }
        public static PrefabResource ThinVerticalLineLeft
        {
            get { return (PrefabResource)__ts_internal_resources[10]; }
        }
        /// <summary>
        /// Reads entry 11, whose descriptor name is _Grid but whose path is Grid/Grid.
        /// </summary>
        public static PrefabResource _Grid
        {
            get { return (PrefabResource)__ts_internal_resources[11]; }
        }
        public static PrefabResource ConcaveTopRight
        {
            get { return (PrefabResource)__ts_internal_resources[12]; }
        }
        public static PrefabResource ConvexTopLeft
        {
            get { return (PrefabResource)__ts_internal_resources[13]; }
        }
        public static PrefabResource ConvexTopRight
        {
            // Index 14 is the last of the fifteen entries; any higher index would throw
            // ArgumentOutOfRangeException when read.
            get { return (PrefabResource)__ts_internal_resources[14]; }
        }
        /// <summary>
        /// Returns the read-only list object itself, not a copy, so every caller gets the same
        /// instance.
        /// </summary>
        public static IList<IResource> GetContents()
        {
            return __ts_internal_resources;
        }
        /// <summary>
        /// Grid has no nested classes, so the flattened list holds exactly the fifteen direct
        /// entries in the same order. It is a new mutable List rather than the read-only wrapper.
        /// </summary>
        public static IList<IResource> GetContentsRecursive()
        {
            // After the first call the cached list is returned as is, so its contents are those
            // present when it was first built.
            if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
            var innerResources = new List<IResource>();
            innerResources.AddRange(GetContents());
            __ts_internal_recursiveLookupCache = innerResources;
            return __ts_internal_recursiveLookupCache;
        }
        /// <summary>
        /// Filters only the direct entries, handing GetContents to TypeSafeUtil.GetResourcesOfType
        /// with TResource as the wanted type.
        /// </summary>
        public static List<Resource<TResource>> GetContents<TResource>() where TResource : Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        public static void UnloadAll()
        {
            TypeSafeUtil.UnloadAll(GetContents());
        }
        void UnloadAllRecursive()
        {
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
    }
    /// <summary>
    /// Catalog of effect prefabs with two nested catalogs, BoosterAnimations and BoxBreaking.
    /// Unlike Grid, its recursive view adds the lists of those children.
    /// </summary>
    public sealed class Effects
    {
        /// <summary>
        /// Twenty-nine PrefabResource entries whose order fixes the indices 0 to 28 used by the
        /// properties. For example, StarCollectedFx is the sixteenth element and so index 15.
        /// </summary>
        static IList<IResource> __ts_internal_resources =
            new ReadOnlyCollection<IResource>(
                new IResource[] {
                        new PrefabResource(@"RainbowTrailFX", @"Effects/RainbowTrailFX"),
                        new PrefabResource(@"RainbowAnimationFX", @"Effects/RainbowAnimationFX"),
                        new PrefabResource(@"CageBreakingFx", @"Effects/CageBreakingFx"),
                        new PrefabResource(@"BubbleDestroyFx", @"Effects/BubbleDestroyFx"),
                        new PrefabResource(@"DestroyedByRainbowFX", @"Effects/DestroyedByRainbowFX"),
                        new PrefabResource(@"SlicerFx", @"Effects/SlicerFx"),
                        new PrefabResource(@"MixingBowlFX", @"Effects/MixingBowlFX"),
                        new PrefabResource(@"BreakingExplosion", @"Effects/BreakingExplosion"),
                        new PrefabResource(@"CoinCollectedFx", @"Effects/CoinCollectedFx"),
                        new PrefabResource(@"CanTossExplosion", @"Effects/CanTossExplosion"),
                        new PrefabResource(@"RainbowExplodeFX", @"Effects/RainbowExplodeFX"),
                        new PrefabResource(@"TokenTouchedByRainbowFX", @"Effects/TokenTouchedByRainbowFX"),
                        new PrefabResource(@"CometFromHudToGridOnWin", @"Effects/CometFromHudToGridOnWin"),
                        new PrefabResource(@"DoubleSodaFX", @"Effects/DoubleSodaFX"),
                        new PrefabResource(@"BigSlicerFx", @"Effects/BigSlicerFx"),
                        new PrefabResource(@"StarCollectedFx", @"Effects/StarCollectedFx"),
                        new PrefabResource(@"TokenHighlightForPowerupCreationFX", @"Effects/TokenHighlightForPowerupCreationFX"),
                        new PrefabResource(@"DoubleRainbowFX", @"Effects/DoubleRainbowFX"),
                        new PrefabResource(@"PowerupGlowFX", @"Effects/PowerupGlowFX"),
                        new PrefabResource(@"RainbowTokenHighlightFX", @"Effects/RainbowTokenHighlightFX"),
                        new PrefabResource(@"MugBreakingFX", @"Effects/MugBreakingFX"),
                        new PrefabResource(@"CreatePowerupFx", @"Effects/CreatePowerupFx"),
                        new PrefabResource(@"BombFX", @"Effects/BombFX"),
                        new PrefabResource(@"MarmoladeFx", @"Effects/MarmoladeFx"),
                        new PrefabResource(@"SwitchyRocketFx", @"Effects/SwitchyRocketFx"),
                        new PrefabResource(@"PinataExplosionFX", @"Effects/PinataExplosionFX"),
                        new PrefabResource(@"BigSwitchyRocketFx", @"Effects/BigSwitchyRocketFx"),
                        new PrefabResource(@"ChocolateStrawberryFX", @"Effects/ChocolateStrawberryFX"),
                        new PrefabResource(@"PopcornExplosionFX", @"Effects/PopcornExplosionFX"),
                }
            );

        /// <summary>
        /// Holds the combined Effects, BoosterAnimations and BoxBreaking list once built. Each
        /// child keeps its own cache, which the build here reads through the child's
        /// GetContentsRecursive.
        /// </summary>
        static IList<IResource> __ts_internal_recursiveLookupCache;

        /// <summary>
        /// Private constructor, as in Grid, so the class is used only through its static members.
        /// </summary>
        Effects() {}
        public static PrefabResource RainbowTrailFX
        {
            // Index 0 maps to the first array element, RainbowTrailFX; each getter below follows
            // the same one-to-one position rule.
            get { return (PrefabResource)__ts_internal_resources[0]; }
        }
        public static PrefabResource RainbowAnimationFX
        {
            get { return (PrefabResource)__ts_internal_resources[1]; }
        }
        public static PrefabResource CageBreakingFx
        {
            get { return (PrefabResource)__ts_internal_resources[2]; }
        }
        public static PrefabResource BubbleDestroyFx
        {
            get { return (PrefabResource)__ts_internal_resources[3]; }
        }
        public static PrefabResource DestroyedByRainbowFX
        {
            get { return (PrefabResource)__ts_internal_resources[4]; }
        }
        public static PrefabResource SlicerFx
        {
            get { return (PrefabResource)__ts_internal_resources[5]; }
        }
        public static PrefabResource MixingBowlFX
        {
            get { return (PrefabResource)__ts_internal_resources[6]; }
        }
        public static PrefabResource BreakingExplosion
        {
            get { return (PrefabResource)__ts_internal_resources[7]; }
        }
        public static PrefabResource CoinCollectedFx
        {
            get { return (PrefabResource)__ts_internal_resources[8]; }
        }
        public static PrefabResource CanTossExplosion
        {
            get { return (PrefabResource)__ts_internal_resources[9]; }
        }
        public static PrefabResource RainbowExplodeFX
        {
            get { return (PrefabResource)__ts_internal_resources[10]; }
        }
        public static PrefabResource TokenTouchedByRainbowFX
        {
            get { return (PrefabResource)__ts_internal_resources[11]; }
        }
        /// <summary>
        /// Index 12 is CometFromHudToGridOnWin. The cast cannot detect a swap with another entry
        /// here, since all twenty-nine share the PrefabResource type.
        /// </summary>
        public static PrefabResource CometFromHudToGridOnWin
        {
            get { return (PrefabResource)__ts_internal_resources[12]; }
        }
        public static PrefabResource DoubleSodaFX
        {
            get { return (PrefabResource)__ts_internal_resources[13]; }
        }
        public static PrefabResource BigSlicerFx
        {
            get { return (PrefabResource)__ts_internal_resources[14]; }
        }
        public static PrefabResource StarCollectedFx
        {
            get { return (PrefabResource)__ts_internal_resources[15]; }
        }
        public static PrefabResource TokenHighlightForPowerupCreationFX
        {
            get { return (PrefabResource)__ts_internal_resources[16]; }
        }
        public static PrefabResource DoubleRainbowFX
        {
            get { return (PrefabResource)__ts_internal_resources[17]; }
        }
        public static PrefabResource PowerupGlowFX
        {
            get { return (PrefabResource)__ts_internal_resources[18]; }
        }
        public static PrefabResource RainbowTokenHighlightFX
        {
            get { return (PrefabResource)__ts_internal_resources[19]; }
        }
        public static PrefabResource MugBreakingFX
        {
            get { return (PrefabResource)__ts_internal_resources[20]; }
        }
        public static PrefabResource CreatePowerupFx
        {
            get { return (PrefabResource)__ts_internal_resources[21]; }
        }
        public static PrefabResource BombFX
        {
            get { return (PrefabResource)__ts_internal_resources[22]; }
        }
        public static PrefabResource MarmoladeFx
        {
            get { return (PrefabResource)__ts_internal_resources[23]; }
        }
        public static PrefabResource SwitchyRocketFx
        {
            get { return (PrefabResource)__ts_internal_resources[24]; }
        }
        public static PrefabResource PinataExplosionFX
        {
            get { return (PrefabResource)__ts_internal_resources[25]; }
        }
        public static PrefabResource BigSwitchyRocketFx
        {
            get { return (PrefabResource)__ts_internal_resources[26]; }
        }
        public static PrefabResource ChocolateStrawberryFX
        {
            get { return (PrefabResource)__ts_internal_resources[27]; }
        }
        public static PrefabResource PopcornExplosionFX
        {
            // Index 28 is the last slot. Appending an entry would give it index 29 and leave these
            // getters untouched, while inserting one earlier shifts every later index by one.
            get { return (PrefabResource)__ts_internal_resources[28]; }
        }
        public static IList<IResource> GetContents()
        {
            return __ts_internal_resources;
        }
        /// <summary>
        /// Builds the list in a fixed order: the 29 direct entries, then BoosterAnimations' 4, then
        /// BoxBreaking's 10, for 43 in all. BoosterAnimations entries therefore sit at indices 29
        /// to 32 of the result and BoxBreaking entries at 33 to 42.
        /// </summary>
        public static IList<IResource> GetContentsRecursive()
        {
            if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
            var innerResources = new List<IResource>();
            innerResources.AddRange(GetContents());
            // Calls the child's recursive method rather than its GetContents, so anything nested
            // under BoosterAnimations would be included too. AddRange copies the child's elements
            // into this new list, leaving the child's cached list separate.
            innerResources.AddRange(SRResources.Effects.BoosterAnimations.GetContentsRecursive());
            innerResources.AddRange(SRResources.Effects.BoxBreaking.GetContentsRecursive());
            // The cache is written only after both children have been added. If either child call
            // throws, it stays null and the next call starts the build again.
            __ts_internal_recursiveLookupCache = innerResources;
            return __ts_internal_recursiveLookupCache;
        }
        public static List<Resource<TResource>> GetContents<TResource>() where TResource : Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        /// <summary>
        /// The list being filtered includes BoxBreaking's Sprite, Material, AnimationClip and
        /// RuntimeAnimatorController descriptors. GetContents&lt;TResource&gt; never passes these
        /// in, since Effects' own list holds only prefabs.
        /// </summary>
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        /// <summary>
        /// Passes only the 29 direct prefabs to TypeSafeUtil.UnloadAll. BoosterAnimations and
        /// BoxBreaking entries are handled by their own UnloadAll or by the recursive variant
        /// below.
        /// </summary>
        public static void UnloadAll()
        {
            TypeSafeUtil.UnloadAll(GetContents());
        }
        /// <summary>
        /// Passes all 43 entries of the flattened list, reaching both nested catalogs in one
        /// TypeSafeUtil.UnloadAll call.
        /// </summary>
        void UnloadAllRecursive()
        {
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
        /// <summary>
        /// Four booster prefabs under Effects/BoosterAnimations. As a class nested in Effects, its
        /// entries also appear in Effects.GetContentsRecursive.
        /// </summary>
        public sealed class BoosterAnimations
        {
            static IList<IResource> __ts_internal_resources =
                new ReadOnlyCollection<IResource>(
                    new IResource[] {
                            new PrefabResource(@"ColumnKillerFx", @"Effects/BoosterAnimations/ColumnKillerFx"),
                            new PrefabResource(@"HammerAnimation", @"Effects/BoosterAnimations/HammerAnimation"),
                            new PrefabResource(@"PizzaCutterFX", @"Effects/BoosterAnimations/PizzaCutterFX"),
                            new PrefabResource(@"WhiskFx", @"Effects/BoosterAnimations/WhiskFx"),
                    }
                );

            /// <summary>
            /// Cache separate from the one in Effects. Filling it here also serves every later
            /// Effects rebuild that calls this class.
            /// </summary>
            static IList<IResource> __ts_internal_recursiveLookupCache;

            BoosterAnimations() {}
            public static PrefabResource ColumnKillerFx
            {
                get { return (PrefabResource)__ts_internal_resources[0]; }
            }
            public static PrefabResource HammerAnimation
            {
                get { return (PrefabResource)__ts_internal_resources[1]; }
            }
            public static PrefabResource PizzaCutterFX
            {
                get { return (PrefabResource)__ts_internal_resources[2]; }
            }
            public static PrefabResource WhiskFx
            {
                get { return (PrefabResource)__ts_internal_resources[3]; }
            }
            public static IList<IResource> GetContents()
            {
                return __ts_internal_resources;
            }
            /// <summary>
            /// With no nested classes, this returns a new List holding the same four entries as
            /// GetContents, built on the first call and cached afterwards.
            /// </summary>
            public static IList<IResource> GetContentsRecursive()
            {
                if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
                var innerResources = new List<IResource>();
                innerResources.AddRange(GetContents());
                __ts_internal_recursiveLookupCache = innerResources;
                return __ts_internal_recursiveLookupCache;
            }
            public static List<Resource<TResource>> GetContents<TResource>() where TResource : Object
            {
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
            }
            public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : Object
            {
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
            }
            public static void UnloadAll()
            {
                TypeSafeUtil.UnloadAll(GetContents());
            }
            void UnloadAllRecursive()
            {
                TypeSafeUtil.UnloadAll(GetContentsRecursive());
            }
        }
        /// <summary>
        /// Mixed-type catalog of ten entries: three Sprite, two AnimationClip, three Material, one
        /// RuntimeAnimatorController and one PrefabResource.
        /// </summary>
        public sealed class BoxBreaking
        {
            /// <summary>
            /// Each property casts its slot to a specific type, so array order here must match both
            /// position and type. Moving BoxPiece1Mat to index 0 would make the BoxPiece1 getter
            /// throw InvalidCastException, since Resource&lt;Material&gt; is not
            /// Resource&lt;Sprite&gt;.
            /// </summary>
            static IList<IResource> __ts_internal_resources =
                new ReadOnlyCollection<IResource>(
                    new IResource[] {
                            new Resource<Sprite>(@"BoxPiece1", @"Effects/BoxBreaking/BoxPiece1"),
                            new Resource<AnimationClip>(@"BoxBreakingBig", @"Effects/BoxBreaking/BoxBreakingBig"),
                            new Resource<Sprite>(@"TapeSnapped", @"Effects/BoxBreaking/TapeSnapped"),
                            new PrefabResource(@"BoxBreakingFX", @"Effects/BoxBreaking/BoxBreakingFX"),
                            new Resource<Material>(@"BoxPiece1Mat", @"Effects/BoxBreaking/BoxPiece1Mat"),
                            new Resource<Sprite>(@"BoxPiece2", @"Effects/BoxBreaking/BoxPiece2"),
                            new Resource<RuntimeAnimatorController>(@"_BoxBreaking", @"Effects/BoxBreaking/BoxBreaking"),
                            new Resource<Material>(@"TapeSnappedMat", @"Effects/BoxBreaking/TapeSnappedMat"),
                            new Resource<AnimationClip>(@"BoxBreakingSmall", @"Effects/BoxBreaking/BoxBreakingSmall"),
                            new Resource<Material>(@"BoxPiece2Mat", @"Effects/BoxBreaking/BoxPiece2Mat"),
                    }
                );

            static IList<IResource> __ts_internal_recursiveLookupCache;

            BoxBreaking() {}
            public static Resource<Sprite> BoxPiece1
            {
                get { return (Resource<Sprite>)__ts_internal_resources[0]; }
            }
            public static Resource<AnimationClip> BoxBreakingBig
            {
                get { return (Resource<AnimationClip>)__ts_internal_resources[1]; }
            }
            public static Resource<Sprite> TapeSnapped
            {
                get { return (Resource<Sprite>)__ts_internal_resources[2]; }
            }
            /// <summary>
            /// BoxBreakingFX at index 3 is the only PrefabResource in this list; every other getter
            /// here returns a Resource of a concrete asset type.
            /// </summary>
            public static PrefabResource BoxBreakingFX
            {
                get { return (PrefabResource)__ts_internal_resources[3]; }
            }
            public static Resource<Material> BoxPiece1Mat
            {
                get { return (Resource<Material>)__ts_internal_resources[4]; }
            }
            public static Resource<Sprite> BoxPiece2
            {
                get { return (Resource<Sprite>)__ts_internal_resources[5]; }
            }
            /// <summary>
            /// Entry 6 has descriptor name _BoxBreaking and path Effects/BoxBreaking/BoxBreaking,
            /// and it is the only RuntimeAnimatorController in this class.
            /// </summary>
            public static Resource<RuntimeAnimatorController> _BoxBreaking
            {
                get { return (Resource<RuntimeAnimatorController>)__ts_internal_resources[6]; }
            }
            public static Resource<Material> TapeSnappedMat
            {
                get { return (Resource<Material>)__ts_internal_resources[7]; }
            }
            public static Resource<AnimationClip> BoxBreakingSmall
            {
                get { return (Resource<AnimationClip>)__ts_internal_resources[8]; }
            }
            public static Resource<Material> BoxPiece2Mat
            {
                get { return (Resource<Material>)__ts_internal_resources[9]; }
            }
            public static IList<IResource> GetContents()
            {
                return __ts_internal_resources;
            }
            public static IList<IResource> GetContentsRecursive()
            {
                if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
                var innerResources = new List<IResource>();
                innerResources.AddRange(GetContents());
                __ts_internal_recursiveLookupCache = innerResources;
                return __ts_internal_recursiveLookupCache;
            }
            /// <summary>
            /// Passes this mixed-type direct list to TypeSafeUtil.GetResourcesOfType with TResource
            /// as the wanted type. The result is typed as a list of Resource&lt;TResource&gt;.
            /// </summary>
            public static List<Resource<TResource>> GetContents<TResource>() where TResource : Object
            {
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
            }
            public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : Object
            {
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
            }
            /// <summary>
            /// Hands all ten direct entries, of every asset type, to a single
            /// TypeSafeUtil.UnloadAll call.
            /// </summary>
            public static void UnloadAll()
            {
                TypeSafeUtil.UnloadAll(GetContents());
            }
            void UnloadAllRecursive()
            {
                TypeSafeUtil.UnloadAll(GetContentsRecursive());
            }
        }
    }
    /// <summary>
    /// Three Sprite descriptors, Farm, Grocery and Workshop, at indices 0 to 2. There are no nested
    /// classes, so the recursive list holds the same entries as the direct one.
    /// </summary>
    public sealed class ConversationBackgrounds
    {
        static IList<IResource> __ts_internal_resources =
            new ReadOnlyCollection<IResource>(
                new IResource[] {
                        new Resource<Sprite>(@"Farm", @"ConversationBackgrounds/Farm"),
                        new Resource<Sprite>(@"Grocery", @"ConversationBackgrounds/Grocery"),
                        new Resource<Sprite>(@"Workshop", @"ConversationBackgrounds/Workshop"),
                }
            );

        /// <summary>
        /// Stays null until GetContentsRecursive first runs; after that it holds the three-entry
        /// list.
        /// </summary>
        static IList<IResource> __ts_internal_recursiveLookupCache;

        ConversationBackgrounds() {}
        public static Resource<Sprite> Farm
        {
            get { return (Resource<Sprite>)__ts_internal_resources[0]; }
        }
        public static Resource<Sprite> Grocery
        {
            get { return (Resource<Sprite>)__ts_internal_resources[1]; }
        }
        public static Resource<Sprite> Workshop
        {
            get { return (Resource<Sprite>)__ts_internal_resources[2]; }
        }
        public static IList<IResource> GetContents()
        {
            return __ts_internal_resources;
        }
        /// <summary>
        /// Builds the recursive list on first use. With nothing nested under this class, it is a
        /// mutable copy of the three direct entries, returned unchanged on later calls.
        /// </summary>
        public static IList<IResource> GetContentsRecursive()
        {
            if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
            var innerResources = new List<IResource>();
            innerResources.AddRange(GetContents());
            __ts_internal_recursiveLookupCache = innerResources;
            return __ts_internal_recursiveLookupCache;
        }
        public static List<Resource<TResource>> GetContents<TResource>() where TResource : Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        /// <summary>
        /// Passes only the three direct background sprites to TypeSafeUtil.UnloadAll.
        /// </summary>
        public static void UnloadAll()
        {
            TypeSafeUtil.UnloadAll(GetContents());
        }
        void UnloadAllRecursive()
        {
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
    }
    public sealed partial class PowerUps
    {
        /// <summary>
        /// Fourteen prefab descriptors. The six single-colour Rainbow entries are spread across
        /// indices 0, 1, 3, 5, 8 and 10 rather than grouped, so position, not name, decides what
        /// each getter returns.
        /// </summary>
        static IList<IResource> __ts_internal_resources =
            new ReadOnlyCollection<IResource>(
                new IResource[] {
                        new PrefabResource(@"RainbowOrange", @"PowerUps/RainbowOrange"),
                        new PrefabResource(@"RainbowGreen", @"PowerUps/RainbowGreen"),
                        new PrefabResource(@"AreaKiller", @"PowerUps/AreaKiller"),
                        new PrefabResource(@"RainbowYellow", @"PowerUps/RainbowYellow"),
                        new PrefabResource(@"MultipleSwitchyRocket", @"PowerUps/MultipleSwitchyRocket"),
                        new PrefabResource(@"RainbowPurple", @"PowerUps/RainbowPurple"),
                        new PrefabResource(@"MultipleLinesKiller", @"PowerUps/MultipleLinesKiller"),
                        new PrefabResource(@"DoubleLineKiller", @"PowerUps/DoubleLineKiller"),
                        new PrefabResource(@"RainbowRed", @"PowerUps/RainbowRed"),
                        new PrefabResource(@"LineKiller", @"PowerUps/LineKiller"),
                        new PrefabResource(@"RainbowBlue", @"PowerUps/RainbowBlue"),
                        new PrefabResource(@"BigAreaKiller", @"PowerUps/BigAreaKiller"),
                        new PrefabResource(@"SwitchyRocket", @"PowerUps/SwitchyRocket"),
                        new PrefabResource(@"DoubleRainbow", @"PowerUps/DoubleRainbow"),
                }
            );

        static IList<IResource> __ts_internal_recursiveLookupCache;

        /// <summary>
        /// Private constructor, so PowerUps is used only through its static members.
        /// </summary>
        PowerUps() {}
        public static PrefabResource RainbowOrange
        {
            get { return (PrefabResource)__ts_internal_resources[0]; }
        }
        public static PrefabResource RainbowGreen
        {
            get { return (PrefabResource)__ts_internal_resources[1]; }
        }
        public static PrefabResource AreaKiller
        {
            get { return (PrefabResource)__ts_internal_resources[2]; }
        }
        public static PrefabResource RainbowYellow
        {
            get { return (PrefabResource)__ts_internal_resources[3]; }
        }
        public static PrefabResource MultipleSwitchyRocket
        {
            get { return (PrefabResource)__ts_internal_resources[4]; }
        }
        public static PrefabResource RainbowPurple
        {
            get { return (PrefabResource)__ts_internal_resources[5]; }
        }
        public static PrefabResource MultipleLinesKiller
        {
            get { return (PrefabResource)__ts_internal_resources[6]; }
        }
        public static PrefabResource DoubleLineKiller
        {
            get { return (PrefabResource)__ts_internal_resources[7]; }
        }
        public static PrefabResource RainbowRed
        {
            get { return (PrefabResource)__ts_internal_resources[8]; }
        }
        public static PrefabResource LineKiller
        {
            get { return (PrefabResource)__ts_internal_resources[9]; }
        }
        public static PrefabResource RainbowBlue
        {
            get { return (PrefabResource)__ts_internal_resources[10]; }
        }
        public static PrefabResource BigAreaKiller
        {
            get { return (PrefabResource)__ts_internal_resources[11]; }
        }
        public static PrefabResource SwitchyRocket
        {
            get { return (PrefabResource)__ts_internal_resources[12]; }
        }
        /// <summary>
        /// Index 13, DoubleRainbow, is the last of the fourteen entries.
        /// </summary>
        public static PrefabResource DoubleRainbow
        {
            get { return (PrefabResource)__ts_internal_resources[13]; }
        }
        public static IList<IResource> GetContents()
        {
            return __ts_internal_resources;
        }
        /// <summary>
        /// No nested classes are added, so the cached list holds just the fourteen direct entries
        /// in array order.
        /// </summary>
        public static IList<IResource> GetContentsRecursive()
        {
            // The early return means the list is built only on the first call; later calls get the
            // same List instance.
            if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
            var innerResources = new List<IResource>();
            innerResources.AddRange(GetContents());
            __ts_internal_recursiveLookupCache = innerResources;
            return __ts_internal_recursiveLookupCache;
        }
    }
}

#endregion

#pragma warning restore 1591
