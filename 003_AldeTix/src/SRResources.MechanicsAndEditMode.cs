/*
 * Gives the program named, typed handles to assets kept under Unity resource folders, with one
 * nested static class per folder: PowerUps, Mechanics, ArmoredBlocks, EmotionAssets,
 * Match3Animations and EditMode. Each class keeps its entries in one read-only list of IResource
 * objects, and each entry pairs a short name with a path such as "Mechanics/Key8". The named
 * properties each return the entry at a fixed index of that list, cast to the property's declared
 * type. GetContents returns that list itself, and GetContentsRecursive copies it once and then
 * reuses the copy. The generic overloads and UnloadAll hand one of these two lists to TypeSafeUtil
 * to select by asset type or to unload.
 */
using TypeSafe;using UnityEngine;using System.Collections.Generic;public sealed partial class SRResources
{
    public sealed partial class PowerUps
    {
        /// <summary>
        /// Runs once, before the first use of any PowerUps member, and fills the group's resource
        /// list with 14 prefab entries, each named after its last path segment under "PowerUps/".
        /// </summary>
        static PowerUps()
        {
            // Wrapping the array in a ReadOnlyCollection keeps the list fixed for callers: Add,
            // Remove or setting an item through the IList they receive throws
            // NotSupportedException, so the entry order can only change here.
            __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
            new PrefabResource("RainbowOrange", "PowerUps/RainbowOrange"),
            new PrefabResource("RainbowGreen", "PowerUps/RainbowGreen"),
            new PrefabResource("AreaKiller", "PowerUps/AreaKiller"),
            new PrefabResource("RainbowYellow", "PowerUps/RainbowYellow"),
            new PrefabResource("MultipleSwitchyRocket", "PowerUps/MultipleSwitchyRocket"),
            new PrefabResource("RainbowPurple", "PowerUps/RainbowPurple"),
            new PrefabResource("MultipleLinesKiller", "PowerUps/MultipleLinesKiller"),
            new PrefabResource("DoubleLineKiller", "PowerUps/DoubleLineKiller"),
            new PrefabResource("RainbowRed", "PowerUps/RainbowRed"),
            new PrefabResource("LineKiller", "PowerUps/LineKiller"),
            new PrefabResource("RainbowBlue", "PowerUps/RainbowBlue"),
            new PrefabResource("BigAreaKiller", "PowerUps/BigAreaKiller"),
            new PrefabResource("SwitchyRocket", "PowerUps/SwitchyRocket"),
            new PrefabResource("DoubleRainbow", "PowerUps/DoubleRainbow") });
        }
        /// <summary>
        /// Hands the flat list to TypeSafeUtil.GetResourcesOfType with TResource as the requested
        /// type; the constraint limits TResource to UnityEngine.Object subclasses, so a plain C#
        /// type cannot be passed.
        /// </summary>
        public static List<Resource<TResource>> GetContents<TResource>() where TResource: UnityEngine.Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        /// <summary>
        /// Same as the flat overload, but reads from the recursive list, which builds that list on
        /// the first call if nothing has built it yet.
        /// </summary>
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource: UnityEngine.Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        /// <summary>
        /// Passes the flat list to TypeSafeUtil.UnloadAll; the recursive list holds the same entry
        /// objects, so both see the same entries.
        /// </summary>
        public static void UnloadAll()
        {
            TypeSafeUtil.UnloadAll(GetContents());
        }
        /// <summary>
        /// Unlike the static members, this is an instance method. It builds the recursive list
        /// first if needed and then unloads through it.
        /// </summary>
        private void UnloadAllRecursive()
        {
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
    }
    
    /// <summary>
    /// Index of 67 prefab entries under "Mechanics/", reachable one at a time by name through the
    /// static properties or as a whole through the list methods below.
    /// </summary>
    public sealed class Mechanics
    {
        /// <summary>
        /// Private and empty, so code outside the class cannot create an instance; every public
        /// member is static.
        /// </summary>
        private Mechanics()
        {
        }
        /// <summary>
        /// Each property reads a fixed slot and casts it to PrefabResource. The slot number must
        /// equal the entry's position in the array below: BigGiftBoxYellow reads slot 0 and Key8
        /// reads slot 1, matching the first two array entries. If an entry is inserted or removed
        /// without renumbering, the properties return neighbouring assets, or fail for slots past
        /// the end.
        /// </summary>
        public static PrefabResource BigGiftBoxYellow{ get{ return (PrefabResource) __ts_internal_resources[0];}}
        public static PrefabResource Key8{ get{ return (PrefabResource) __ts_internal_resources[1];}}
        public static PrefabResource BoxNone{ get{ return (PrefabResource) __ts_internal_resources[2];}}
        public static PrefabResource MugPurple{ get{ return (PrefabResource) __ts_internal_resources[3];}}
        public static PrefabResource CrossSection{ get{ return (PrefabResource) __ts_internal_resources[4];}}
        public static PrefabResource MugBlue{ get{ return (PrefabResource) __ts_internal_resources[5];}}
        public static PrefabResource MugOrange{ get{ return (PrefabResource) __ts_internal_resources[6];}}
        public static PrefabResource BigGiftBoxBlue{ get{ return (PrefabResource) __ts_internal_resources[7];}}
        public static PrefabResource GiftBoxBlue{ get{ return (PrefabResource) __ts_internal_resources[8];}}
        public static PrefabResource BigGiftBoxPurple{ get{ return (PrefabResource) __ts_internal_resources[9];}}
        public static PrefabResource CandleBlue{ get{ return (PrefabResource) __ts_internal_resources[10];}}
        public static PrefabResource BoxBlue{ get{ return (PrefabResource) __ts_internal_resources[11];}}
        public static PrefabResource Lock6{ get{ return (PrefabResource) __ts_internal_resources[12];}}
        public static PrefabResource Key2{ get{ return (PrefabResource) __ts_internal_resources[13];}}
        public static PrefabResource MugYellow{ get{ return (PrefabResource) __ts_internal_resources[14];}}
        public static PrefabResource Lock4{ get{ return (PrefabResource) __ts_internal_resources[15];}}
        public static PrefabResource CandleOrange{ get{ return (PrefabResource) __ts_internal_resources[16];}}
        public static PrefabResource BigGiftBoxRed{ get{ return (PrefabResource) __ts_internal_resources[17];}}
        public static PrefabResource Key5{ get{ return (PrefabResource) __ts_internal_resources[18];}}
        /// <summary>
        /// PortalExit (slot 19) and PortalEntrance (slot 43) are separate entries with no ordering
        /// between them, so neither depends on the other's position.
        /// </summary>
        public static PrefabResource PortalExit{ get{ return (PrefabResource) __ts_internal_resources[19];}}
        public static PrefabResource Key4{ get{ return (PrefabResource) __ts_internal_resources[20];}}
        public static PrefabResource BerryBasket{ get{ return (PrefabResource) __ts_internal_resources[21];}}
        public static PrefabResource BigGiftBoxGreen{ get{ return (PrefabResource) __ts_internal_resources[22];}}
        public static PrefabResource CandlePurple{ get{ return (PrefabResource) __ts_internal_resources[23];}}
        public static PrefabResource GiftBoxYellow{ get{ return (PrefabResource) __ts_internal_resources[24];}}
        public static PrefabResource Key6{ get{ return (PrefabResource) __ts_internal_resources[25];}}
        public static PrefabResource MugRed{ get{ return (PrefabResource) __ts_internal_resources[26];}}
        public static PrefabResource CandleGreen{ get{ return (PrefabResource) __ts_internal_resources[27];}}
        public static PrefabResource Platter{ get{ return (PrefabResource) __ts_internal_resources[28];}}
        public static PrefabResource PopCorn{ get{ return (PrefabResource) __ts_internal_resources[29];}}
        public static PrefabResource GiftBoxOrange{ get{ return (PrefabResource) __ts_internal_resources[30];}}
        public static PrefabResource Lock5{ get{ return (PrefabResource) __ts_internal_resources[31];}}
        public static PrefabResource BoxGreen{ get{ return (PrefabResource) __ts_internal_resources[32];}}
        public static PrefabResource GiftBox{ get{ return (PrefabResource) __ts_internal_resources[33];}}
        public static PrefabResource Pinata{ get{ return (PrefabResource) __ts_internal_resources[34];}}
        public static PrefabResource BoxYellow{ get{ return (PrefabResource) __ts_internal_resources[35];}}
        public static PrefabResource CandleYellow{ get{ return (PrefabResource) __ts_internal_resources[36];}}
        public static PrefabResource SpreadingJelly{ get{ return (PrefabResource) __ts_internal_resources[37];}}
        public static PrefabResource ColorBottles{ get{ return (PrefabResource) __ts_internal_resources[38];}}
        public static PrefabResource Lock8{ get{ return (PrefabResource) __ts_internal_resources[39];}}
        public static PrefabResource Key7{ get{ return (PrefabResource) __ts_internal_resources[40];}}
        public static PrefabResource Key1{ get{ return (PrefabResource) __ts_internal_resources[41];}}
        public static PrefabResource GiftBoxNone{ get{ return (PrefabResource) __ts_internal_resources[42];}}
        public static PrefabResource PortalEntrance{ get{ return (PrefabResource) __ts_internal_resources[43];}}
        public static PrefabResource Lock7{ get{ return (PrefabResource) __ts_internal_resources[44];}}
        public static PrefabResource BoxOrange{ get{ return (PrefabResource) __ts_internal_resources[45];}}
        public static PrefabResource Lock2{ get{ return (PrefabResource) __ts_internal_resources[46];}}
        public static PrefabResource MugGreen{ get{ return (PrefabResource) __ts_internal_resources[47];}}
        public static PrefabResource BigPinata{ get{ return (PrefabResource) __ts_internal_resources[48];}}
        public static PrefabResource CandleRed{ get{ return (PrefabResource) __ts_internal_resources[49];}}
        public static PrefabResource Lock1{ get{ return (PrefabResource) __ts_internal_resources[50];}}
        public static PrefabResource GiftBoxGreen{ get{ return (PrefabResource) __ts_internal_resources[51];}}
        public static PrefabResource BoxPurple{ get{ return (PrefabResource) __ts_internal_resources[52];}}
        public static PrefabResource CanToss{ get{ return (PrefabResource) __ts_internal_resources[53];}}
        public static PrefabResource Key3{ get{ return (PrefabResource) __ts_internal_resources[54];}}
        public static PrefabResource Lock3{ get{ return (PrefabResource) __ts_internal_resources[55];}}
        public static PrefabResource MarmaladeJar{ get{ return (PrefabResource) __ts_internal_resources[56];}}
        public static PrefabResource GiftBoxRed{ get{ return (PrefabResource) __ts_internal_resources[57];}}
        public static PrefabResource BoxRed{ get{ return (PrefabResource) __ts_internal_resources[58];}}
        public static PrefabResource BigGiftBoxNone{ get{ return (PrefabResource) __ts_internal_resources[59];}}
        public static PrefabResource BigIngredient{ get{ return (PrefabResource) __ts_internal_resources[60];}}
        public static PrefabResource CandleNone{ get{ return (PrefabResource) __ts_internal_resources[61];}}
        public static PrefabResource Wildcard{ get{ return (PrefabResource) __ts_internal_resources[62];}}
        public static PrefabResource MugNone{ get{ return (PrefabResource) __ts_internal_resources[63];}}
        public static PrefabResource PaintableBreaker{ get{ return (PrefabResource) __ts_internal_resources[64];}}
        public static PrefabResource GiftBoxPurple{ get{ return (PrefabResource) __ts_internal_resources[65];}}
        /// <summary>
        /// Slot 66 is the last array entry, so the list holds 67 entries in all; an entry appended
        /// to the array would take slot 67.
        /// </summary>
        public static PrefabResource BigGiftBoxOrange{ get{ return (PrefabResource) __ts_internal_resources[66];}}
        /// <summary>
        /// Built by the static field initializer when Mechanics is first used. The properties look
        /// entries up only by position, never by the name string, so the names matter only to code
        /// that reads them from the entries.
        /// </summary>
        private static IList<IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
            new PrefabResource("BigGiftBoxYellow", "Mechanics/BigGiftBoxYellow"),
            new PrefabResource("Key8", "Mechanics/Key8"),
            new PrefabResource("BoxNone", "Mechanics/BoxNone"),
            new PrefabResource("MugPurple", "Mechanics/MugPurple"),
            new PrefabResource("CrossSection", "Mechanics/CrossSection"),
            new PrefabResource("MugBlue", "Mechanics/MugBlue"),
            new PrefabResource("MugOrange", "Mechanics/MugOrange"),
            new PrefabResource("BigGiftBoxBlue", "Mechanics/BigGiftBoxBlue"),
            new PrefabResource("GiftBoxBlue", "Mechanics/GiftBoxBlue"),
            new PrefabResource("BigGiftBoxPurple", "Mechanics/BigGiftBoxPurple"),
            new PrefabResource("CandleBlue", "Mechanics/CandleBlue"),
            new PrefabResource("BoxBlue", "Mechanics/BoxBlue"),
            new PrefabResource("Lock6", "Mechanics/Lock6"),
            new PrefabResource("Key2", "Mechanics/Key2"),
            new PrefabResource("MugYellow", "Mechanics/MugYellow"),
            new PrefabResource("Lock4", "Mechanics/Lock4"),
            new PrefabResource("CandleOrange", "Mechanics/CandleOrange"),
            new PrefabResource("BigGiftBoxRed", "Mechanics/BigGiftBoxRed"),
            new PrefabResource("Key5", "Mechanics/Key5"),
            new PrefabResource("PortalExit", "Mechanics/PortalExit"),
            new PrefabResource("Key4", "Mechanics/Key4"),
            new PrefabResource("BerryBasket", "Mechanics/BerryBasket"),
            new PrefabResource("BigGiftBoxGreen", "Mechanics/BigGiftBoxGreen"),
            new PrefabResource("CandlePurple", "Mechanics/CandlePurple"),
            new PrefabResource("GiftBoxYellow", "Mechanics/GiftBoxYellow"),
            new PrefabResource("Key6", "Mechanics/Key6"),
            new PrefabResource("MugRed", "Mechanics/MugRed"),
            new PrefabResource("CandleGreen", "Mechanics/CandleGreen"),
            new PrefabResource("Platter", "Mechanics/Platter"),
            new PrefabResource("PopCorn", "Mechanics/PopCorn"),
            new PrefabResource("GiftBoxOrange", "Mechanics/GiftBoxOrange"),
            new PrefabResource("Lock5", "Mechanics/Lock5"),
            new PrefabResource("BoxGreen", "Mechanics/BoxGreen"),
            new PrefabResource("GiftBox", "Mechanics/GiftBox"),
            new PrefabResource("Pinata", "Mechanics/Pinata"),
            new PrefabResource("BoxYellow", "Mechanics/BoxYellow"),
            new PrefabResource("CandleYellow", "Mechanics/CandleYellow"),
            new PrefabResource("SpreadingJelly", "Mechanics/SpreadingJelly"),
            new PrefabResource("ColorBottles", "Mechanics/ColorBottles"),
            new PrefabResource("Lock8", "Mechanics/Lock8"),
            new PrefabResource("Key7", "Mechanics/Key7"),
            new PrefabResource("Key1", "Mechanics/Key1"),
            new PrefabResource("GiftBoxNone", "Mechanics/GiftBoxNone"),
            new PrefabResource("PortalEntrance", "Mechanics/PortalEntrance"),
            new PrefabResource("Lock7", "Mechanics/Lock7"),
            new PrefabResource("BoxOrange", "Mechanics/BoxOrange"),
            new PrefabResource("Lock2", "Mechanics/Lock2"),
            new PrefabResource("MugGreen", "Mechanics/MugGreen"),
            new PrefabResource("BigPinata", "Mechanics/BigPinata"),
            new PrefabResource("CandleRed", "Mechanics/CandleRed"),
            new PrefabResource("Lock1", "Mechanics/Lock1"),
            new PrefabResource("GiftBoxGreen", "Mechanics/GiftBoxGreen"),
            new PrefabResource("BoxPurple", "Mechanics/BoxPurple"),
            new PrefabResource("CanToss", "Mechanics/CanToss"),
            new PrefabResource("Key3", "Mechanics/Key3"),
            new PrefabResource("Lock3", "Mechanics/Lock3"),
            new PrefabResource("MarmaladeJar", "Mechanics/MarmaladeJar"),
            new PrefabResource("GiftBoxRed", "Mechanics/GiftBoxRed"),
            new PrefabResource("BoxRed", "Mechanics/BoxRed"),
            new PrefabResource("BigGiftBoxNone", "Mechanics/BigGiftBoxNone"),
            new PrefabResource("BigIngredient", "Mechanics/BigIngredient"),
            new PrefabResource("CandleNone", "Mechanics/CandleNone"),
            new PrefabResource("Wildcard", "Mechanics/Wildcard"),
            new PrefabResource("MugNone", "Mechanics/MugNone"),
            new PrefabResource("PaintableBreaker", "Mechanics/PaintableBreaker"),
            new PrefabResource("GiftBoxPurple", "Mechanics/GiftBoxPurple"),
            new PrefabResource("BigGiftBoxOrange", "Mechanics/BigGiftBoxOrange") });
        /// <summary>
        /// Returns the same read-only list object on every call, in array order, rather than a new
        /// copy.
        /// </summary>
        public static IList<IResource> GetContents()
        {
            return __ts_internal_resources;
        }
        /// <summary>
        /// Stays null until the first call to GetContentsRecursive; after that it holds the copy
        /// built there.
        /// </summary>
        private static IList<IResource> __ts_internal_recursiveLookupCache = null;
        public static IList<IResource> GetContentsRecursive()
        {
            // A non-null cache means an earlier call already built the list, so that same List
            // object is returned again.
            if(__ts_internal_recursiveLookupCache != null)
            {
                return __ts_internal_recursiveLookupCache;
            }
            
            // Only this group's own entries are copied in, so the result holds the same 67 entries
            // in the same order as GetContents. It is a separate, writable List<IResource>, not
            // the read-only wrapper.
            var __ts_internal_allResources = new List<IResource>();        
            __ts_internal_allResources.AddRange(GetContents());        
            // The cache is set before returning, so the copy is made on the first call and later
            // calls take the early return above.
            __ts_internal_recursiveLookupCache = __ts_internal_allResources;        
            return __ts_internal_recursiveLookupCache;
        }
        /// <summary>
        /// Selects from the flat list through TypeSafeUtil.GetResourcesOfType; the returned
        /// List&lt;Resource&lt;TResource&gt;&gt; is whatever that helper builds.
        /// </summary>
        public static List<Resource<TResource>> GetContents<TResource>() where TResource: UnityEngine.Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource: UnityEngine.Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        /// <summary>
        /// Unloads through the flat list only; the recursive cache is left in place and still
        /// refers to the same entry objects.
        /// </summary>
        public static void UnloadAll()
        {
            TypeSafeUtil.UnloadAll(GetContents());
        }
        /// <summary>
        /// Builds the recursive cache first if no earlier call did, and then unloads through it.
        /// </summary>
        private void UnloadAllRecursive()
        {
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
    }
    
    /// <summary>
    /// Index of six prefab entries under "ArmoredBlocks/", one for each colour name, with the same
    /// list methods as the other groups.
    /// </summary>
    public sealed class ArmoredBlocks
    {
        /// <summary>
        /// Private and empty, so the class is never instantiated from outside; all of its public
        /// members are static.
        /// </summary>
        private ArmoredBlocks()
        {
        }
        /// <summary>
        /// Slots 0 to 5 follow the array order yellow, orange, blue, green, red, purple, which is
        /// not alphabetical, so read the slot number from the array rather than from the colour.
        /// </summary>
        public static PrefabResource ArmoredYellow{ get{ return (PrefabResource) __ts_internal_resources[0];}}
        public static PrefabResource ArmoredOrange{ get{ return (PrefabResource) __ts_internal_resources[1];}}
        public static PrefabResource ArmoredBlue{ get{ return (PrefabResource) __ts_internal_resources[2];}}
        public static PrefabResource ArmoredGreen{ get{ return (PrefabResource) __ts_internal_resources[3];}}
        public static PrefabResource ArmoredRed{ get{ return (PrefabResource) __ts_internal_resources[4];}}
        public static PrefabResource ArmoredPurple{ get{ return (PrefabResource) __ts_internal_resources[5];}}
        /// <summary>
        /// The six entries here fix the slots read above; this list is created on first use of
        /// ArmoredBlocks and cannot be changed through the ReadOnlyCollection wrapper.
        /// </summary>
        private static IList<IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
            new PrefabResource("ArmoredYellow", "ArmoredBlocks/ArmoredYellow"),
            new PrefabResource("ArmoredOrange", "ArmoredBlocks/ArmoredOrange"),
            new PrefabResource("ArmoredBlue", "ArmoredBlocks/ArmoredBlue"),
            new PrefabResource("ArmoredGreen", "ArmoredBlocks/ArmoredGreen"),
            new PrefabResource("ArmoredRed", "ArmoredBlocks/ArmoredRed"),
            new PrefabResource("ArmoredPurple", "ArmoredBlocks/ArmoredPurple") });
        /// <summary>
        /// Returns the read-only list itself, with its six entries in array order.
        /// </summary>
        public static IList<IResource> GetContents()
        {
            return __ts_internal_resources;
        }
        private static IList<IResource> __ts_internal_recursiveLookupCache = null;
        /// <summary>
        /// The first call copies the six entries into a new List and caches it; every later call
        /// returns that same List object.
        /// </summary>
        public static IList<IResource> GetContentsRecursive()
        {
            if(__ts_internal_recursiveLookupCache != null)
            {
                return __ts_internal_recursiveLookupCache;
            }
            
            var __ts_internal_allResources = new List<IResource>();        
            __ts_internal_allResources.AddRange(GetContents());        
            __ts_internal_recursiveLookupCache = __ts_internal_allResources;        
            return __ts_internal_recursiveLookupCache;
        }
        public static List<Resource<TResource>> GetContents<TResource>() where TResource: UnityEngine.Object
        {
            // Selects from the six-entry flat list through TypeSafeUtil.GetResourcesOfType with
            // TResource as the requested type.
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource: UnityEngine.Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        public static void UnloadAll()
        {
            // Unloads through the flat list; the cached recursive copy, if one exists, is kept.
            TypeSafeUtil.UnloadAll(GetContents());
        }
        private void UnloadAllRecursive()
        {
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
    }
    
    /// <summary>
    /// Index of two prefab entries under "EmotionAssets/": StarEmotion at slot 0 and TextAsset at
    /// slot 1.
    /// </summary>
    public sealed class EmotionAssets
    {
        private EmotionAssets()
        {
        }
        public static PrefabResource StarEmotion{ get{ return (PrefabResource) __ts_internal_resources[0];}}
        /// <summary>
        /// Typed as PrefabResource, like StarEmotion; the name TextAsset only mirrors the entry
        /// name and the asset path. Slot 1 must stay the second array entry.
        /// </summary>
        public static PrefabResource TextAsset{ get{ return (PrefabResource) __ts_internal_resources[1];}}
        /// <summary>
        /// Array order sets the slots above: StarEmotion first, TextAsset second.
        /// </summary>
        private static IList<IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
            new PrefabResource("StarEmotion", "EmotionAssets/StarEmotion"),
            new PrefabResource("TextAsset", "EmotionAssets/TextAsset") });
        public static IList<IResource> GetContents()
        {
            return __ts_internal_resources;
        }
        private static IList<IResource> __ts_internal_recursiveLookupCache = null;
        /// <summary>
        /// Copies the two entries into a new List on the first call and returns that cached copy
        /// afterwards.
        /// </summary>
        public static IList<IResource> GetContentsRecursive()
        {
            if(__ts_internal_recursiveLookupCache != null)
            {
                return __ts_internal_recursiveLookupCache;
            }
            
            var __ts_internal_allResources = new List<IResource>();        
            __ts_internal_allResources.AddRange(GetContents());        
            __ts_internal_recursiveLookupCache = __ts_internal_allResources;        
            return __ts_internal_recursiveLookupCache;
        }
        public static List<Resource<TResource>> GetContents<TResource>() where TResource: UnityEngine.Object
        {
            // Selects from the two-entry flat list through TypeSafeUtil.GetResourcesOfType.
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource: UnityEngine.Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        public static void UnloadAll()
        {
            // Unloads both entries through the flat list.
            TypeSafeUtil.UnloadAll(GetContents());
        }
        private void UnloadAllRecursive()
        {
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
    }
    
    /// <summary>
    /// Holds a single entry under "Match3Animations/". It is the only group shown whose entry is a
    /// Resource&lt;AldeTix.Data.CollectingGoalSO&gt; rather than a PrefabResource.
    /// </summary>
    public sealed class Match3Animations
    {
        private Match3Animations()
        {
        }
        /// <summary>
        /// Casts slot 0 to Resource&lt;AldeTix.Data.CollectingGoalSO&gt;, so the array entry must
        /// be created as that type for the cast to succeed.
        /// </summary>
        public static Resource<AldeTix.Data.CollectingGoalSO> CollectingGoalSO{ get{ return (Resource<AldeTix.Data.CollectingGoalSO>) __ts_internal_resources[0];}}
        /// <summary>
        /// The entry is constructed with the same name-and-path pair as the prefab entries, but its
        /// generic type names the ScriptableObject-based data class.
        /// </summary>
        private static IList<IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
            new Resource<AldeTix.Data.CollectingGoalSO>("CollectingGoalSO", "Match3Animations/CollectingGoalSO") });
        public static IList<IResource> GetContents()
        {
            return __ts_internal_resources;
        }
        private static IList<IResource> __ts_internal_recursiveLookupCache = null;
        /// <summary>
        /// The first call copies the one entry into a new List and caches it; later calls return
        /// the cached list.
        /// </summary>
        public static IList<IResource> GetContentsRecursive()
        {
            if(__ts_internal_recursiveLookupCache != null)
            {
                return __ts_internal_recursiveLookupCache;
            }
            
            var __ts_internal_allResources = new List<IResource>();        
            __ts_internal_allResources.AddRange(GetContents());        
            __ts_internal_recursiveLookupCache = __ts_internal_allResources;        
            return __ts_internal_recursiveLookupCache;
        }
        /// <summary>
        /// For this group, GetContents&lt;AldeTix.Data.CollectingGoalSO&gt;() returns the single
        /// entry, while GetContents&lt;GameObject&gt;() is expected to be empty.
        /// </summary>
        public static List<Resource<TResource>> GetContents<TResource>() where TResource: UnityEngine.Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource: UnityEngine.Object
        {
            // Applies the same type selection as the overload above, but reads from the cached
            // recursive copy, building it first if needed.
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        public static void UnloadAll()
        {
            // Passes the one-entry flat list to TypeSafeUtil.UnloadAll.
            TypeSafeUtil.UnloadAll(GetContents());
        }
        private void UnloadAllRecursive()
        {
            // Builds the recursive cache if needed and unloads its single entry through it.
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
    }
    
    /// <summary>
    /// Holds a single prefab entry, EditModeIcon, under "EditMode/".
    /// </summary>
    public sealed class EditMode
    {
        private EditMode()
        {
        }
        /// <summary>
        /// Reads slot 0, the only entry in the array below, and casts it to PrefabResource.
        /// </summary>
        public static PrefabResource EditModeIcon{ get{ return (PrefabResource) __ts_internal_resources[0];}}
        /// <summary>
        /// Created on first use of EditMode and wrapped read-only like the other groups' lists.
        /// </summary>
        private static IList<IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
            new PrefabResource("EditModeIcon", "EditMode/EditModeIcon") });
        public static IList<IResource> GetContents()
        {
            return __ts_internal_resources;
        }
        private static IList<IResource> __ts_internal_recursiveLookupCache = null;
        /// <summary>
        /// The first call copies the single entry into a new List and caches it, so later calls
        /// skip the copy.
        /// </summary>
        public static IList<IResource> GetContentsRecursive()
        {
            if(__ts_internal_recursiveLookupCache != null)
            {
                return __ts_internal_recursiveLookupCache;
            }
            
            var __ts_internal_allResources = new List<IResource>();        
            __ts_internal_allResources.AddRange(GetContents());        
            __ts_internal_recursiveLookupCache = __ts_internal_allResources;        
            return __ts_internal_recursiveLookupCache;
        }
        public static List<Resource<TResource>> GetContents<TResource>() where TResource: UnityEngine.Object
        {
            // Selects from the one-entry flat list through TypeSafeUtil.GetResourcesOfType.
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource: UnityEngine.Object
        {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        public static void UnloadAll()
        {
            // Unloads the icon entry through the flat list; the cached recursive copy is kept.
            TypeSafeUtil.UnloadAll(GetContents());
        }
        private void UnloadAllRecursive()
        {
            // Builds the recursive cache first if needed, and then unloads through it.
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
    }
}
