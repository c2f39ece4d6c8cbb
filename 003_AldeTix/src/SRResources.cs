public sealed partial class SRResources {
    private const string _tsInternal = "1.3.2-Unity5";
    /// <summary>
    /// Holds this folder's direct entries in a fixed order. Each property below casts the element
    /// at a hard-coded index, so an entry's position in the static constructor's array is the only
    /// link between a property and its asset. Reordering or inserting an entry without renumbering
    /// every getter makes properties return the wrong asset, or makes their casts throw
    /// InvalidCastException.
    /// </summary>
    private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_resources;
    /// <summary>
    /// Stays null until GetContentsRecursive first runs. After that it holds the combined list of
    /// this folder and its sub-folders, and every later call returns that same instance, so all
    /// callers share one List.
    /// </summary>
    private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_recursiveLookupCache;

    /// <summary>
    /// With a private constructor no instance can be created from outside, so the class is used
    /// only through its static members.
    /// </summary>
    private SRResources() {
    }

    /// <summary>
    /// No getter loads anything itself. Each one returns the descriptor stored at its index, so
    /// reading a property is an indexed lookup plus a cast, with no allocation.
    /// </summary>
    public static TypeSafe.PrefabResource SceneContext {
        get {
            // Index 0 is the first element of the static constructor's array. Reading any static
            // member runs that constructor first, so the list is populated before this read.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[0]);
        }
    }

    public static TypeSafe.PrefabResource PiecePurple {
        get {
            // Index 1 is the second array element. The purple piece sits here, apart from the
            // other piece prefabs at 12, 13 and 15 to 17.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[1]);
        }
    }

    public static TypeSafe.Resource<UnityEngine.TextAsset> AssetManifest {
        get {
            // The cast succeeds only because element 2 is constructed as Resource<TextAsset>. If a
            // PrefabResource sat in that slot, the explicit cast would throw InvalidCastException
            // on every read.
            return (TypeSafe.Resource<UnityEngine.TextAsset>)(__ts_internal_resources[2]);
        }
    }

    /// <summary>
    /// Despite its name, this entry is read as a PrefabResource, which matches how element 3 is
    /// constructed. Changing the property type alone would make the cast fail.
    /// </summary>
    public static TypeSafe.PrefabResource TokenSprite {
        get {
            return (TypeSafe.PrefabResource)(__ts_internal_resources[3]);
        }
    }

    public static TypeSafe.Resource<UnityEngine.Video.VideoClip> introMovieCompressed {
        get {
            // Element 4 is the only VideoClip entry in this folder, so GetContents<VideoClip>()
            // filters down to this single descriptor.
            return (TypeSafe.Resource<UnityEngine.Video.VideoClip>)(__ts_internal_resources[4]);
        }
    }

    public static TypeSafe.PrefabResource CrossSectionAffected {
        get {
            // Index 5 is the sixth array element, the "CrossSectionAffected" prefab.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[5]);
        }
    }

    public static TypeSafe.PrefabResource ProjectContext {
        get {
            // Index 6 is the "ProjectContext" prefab. It is unrelated in position to the
            // "SceneContext" prefab at index 0.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[6]);
        }
    }

    /// <summary>
    /// The identifier has a leading underscore because C# identifiers cannot begin with a digit.
    /// The entry it reads at index 7 is constructed with the string "3dCoin".
    /// </summary>
    public static TypeSafe.PrefabResource _3dCoin {
        get {
            return (TypeSafe.PrefabResource)(__ts_internal_resources[7]);
        }
    }

    public static TypeSafe.PrefabResource Ingredient {
        get {
            // Index 8 is the ninth array element, the "Ingredient" prefab.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[8]);
        }
    }

    public static TypeSafe.PrefabResource BreakingBoxSmoke {
        get {
            // Index 9 is the "BreakingBoxSmoke" prefab, the last PrefabResource before the two
            // typed settings entries at 10 and 11.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[9]);
        }
    }

    public static TypeSafe.Resource<DG.Tweening.Core.DOTweenSettings> DOTweenSettings {
        get {
            // The element type comes from the DOTween library. The cast only compiles against that
            // assembly, and at run time it only succeeds because element 10 is built with the same
            // generic argument.
            return (TypeSafe.Resource<DG.Tweening.Core.DOTweenSettings>)(__ts_internal_resources[10]);
        }
    }

    public static TypeSafe.Resource<AldeTix.Scripts.BuildSettings> BuildSettings {
        get {
            // Element 11 is constructed as Resource<BuildSettings>. The getter's generic argument
            // must name that exact type, or the cast throws.
            return (TypeSafe.Resource<AldeTix.Scripts.BuildSettings>)(__ts_internal_resources[11]);
        }
    }

    public static TypeSafe.PrefabResource PieceBlue {
        get {
            // The piece prefabs are not contiguous: purple at 1, blue at 12, orange at 13, then
            // red, yellow and green at 15 to 17. Code that wants every piece cannot take a single
            // slice of GetContents.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[12]);
        }
    }

    public static TypeSafe.PrefabResource PieceOrange {
        get {
            return (TypeSafe.PrefabResource)(__ts_internal_resources[13]);
        }
    }

    public static TypeSafe.PrefabResource Grass {
        get {
            // Grass at index 14 sits between the orange piece at 13 and the red piece at 15. That
            // break is why the piece indices skip a number.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[14]);
        }
    }

    public static TypeSafe.PrefabResource PieceRed {
        get {
            // Index 15 is the red piece, the first of three consecutive piece entries ending at
            // 17.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[15]);
        }
    }

    public static TypeSafe.PrefabResource PieceYellow {
        get {
            return (TypeSafe.PrefabResource)(__ts_internal_resources[16]);
        }
    }

    public static TypeSafe.PrefabResource PieceGreen {
        get {
            // Index 17 is the green piece, the last of the piece prefabs in this list.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[17]);
        }
    }

    public static TypeSafe.PrefabResource Fence {
        get {
            // Fence at index 18 is the last of 19 entries. A getter using index 19 would throw
            // ArgumentOutOfRangeException from the list indexer.
            return (TypeSafe.PrefabResource)(__ts_internal_resources[18]);
        }
    }

    /// <summary>
    /// Gets an <see cref="System.Collections.Generic.IList{IResource}"/> of the resources
    /// that exist directly in this <see cref="SRResources"/> folder, not including sub-folders.
    /// </summary>
    /// <returns>
    /// An <see cref="System.Collections.Generic.IList{IResource}"/>
    /// with the resources in this folder.
    /// </returns>
    public static System.Collections.Generic.IList<TypeSafe.IResource> GetContents() {
        // Returns the ReadOnlyCollection wrapper itself, not a copy. Callers can read and
        // enumerate it, but Add, Remove or an indexed set throw NotSupportedException, so the
        // order the getters depend on cannot be changed through this reference.
        return __ts_internal_resources;
    }

    /// <summary>
    /// Gets an <see cref="System.Collections.Generic.IList{IResource}"/> of all the resources
    /// that exist recursively in this <see cref="SRResources"/> folder, including those in sub-folders.
    /// </summary>
    /// <returns>
    /// An <see cref="System.Collections.Generic.IList{IResource}"/>
    /// with the resources in this folder.
    /// </returns>
    public static System.Collections.Generic.IList<TypeSafe.IResource> GetContentsRecursive() {
        // A plain null check is enough here. Once built, the combined list is reused and this
        // method never rebuilds it, so the first successful call fixes its contents for the rest
        // of the run.
        if (__ts_internal_recursiveLookupCache != null) {
            return __ts_internal_recursiveLookupCache;
        }
        // A new List is built so that the read-only source collections are copied into one
        // concatenation rather than modified.
        var res = new System.Collections.Generic.List<TypeSafe.IResource>();
        // Direct entries go first, so positions 0 to 18 of the result match GetContents and the
        // properties above. For example, result[7] is the "3dCoin" prefab.
        res.AddRange(GetContents());
        // Sprites' recursive list follows from position 19 onward. Sprites has no direct entries,
        // so everything added here comes from its own sub-folders. This call also fills Sprites'
        // own cache as a side effect.
        res.AddRange(SRResources.Sprites.GetContentsRecursive());
        // Each sub-folder appends its recursive list in the order written here. Moving or
        // inserting a line shifts every later position in the combined result, so callers should
        // not depend on positions past 18.
        res.AddRange(SRResources.DiscoveryIcons.GetContentsRecursive());
        res.AddRange(SRResources.SO.GetContentsRecursive());
        res.AddRange(SRResources.Levels.GetContentsRecursive());
        res.AddRange(SRResources.Grid.GetContentsRecursive());
        // Each of these calls caches inside its own nested class. Building the root list once
        // therefore leaves every listed sub-folder's recursive cache filled as well.
        res.AddRange(SRResources.Effects.GetContentsRecursive());
        res.AddRange(SRResources.ConversationBackgrounds.GetContentsRecursive());
        res.AddRange(SRResources.PowerUps.GetContentsRecursive());
        res.AddRange(SRResources.Mechanics.GetContentsRecursive());
        res.AddRange(SRResources.ArmoredBlocks.GetContentsRecursive());
        res.AddRange(SRResources.EmotionAssets.GetContentsRecursive());
        res.AddRange(SRResources.Match3Animations.GetContentsRecursive());
        // This is the last sub-folder appended, so its resources occupy the tail of the combined
        // list.
        res.AddRange(SRResources.EditMode.GetContentsRecursive());
        // The cache is assigned only after every AddRange has completed. If a sub-folder call
        // throws, the field stays null and the next call starts over rather than returning a
        // partial list.
        __ts_internal_recursiveLookupCache = res;
        // Unlike GetContents, this returns a plain List behind IList, shared by every caller. An
        // edit made through it is seen by all later calls.
        return __ts_internal_recursiveLookupCache;
    }

    /// <summary>
    /// Gets an <see cref="System.Collections.Generic.List{Resource}"/> of resources of a particular type
    /// that exist directly in this <see cref="SRResources"/> folder, not including sub-folders.
    /// </summary>
    /// <typeparam name="TResource">The Type to filter the resources to.</typeparam>
    /// <returns>
    /// The resources of the given Type in this folder.
    /// </returns>
    public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object {
        // This method keeps no cache. The type filter runs over the 19 direct entries on every
        // call.
        return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
    }

    /// <summary>
    /// Gets an <see cref="System.Collections.Generic.List{Resource}"/> of resources of a particular type
    /// that exist recursively in this <see cref="SRResources"/> folder, including those in sub-folders.
    /// </summary>
    /// <typeparam name="TResource">The Type to filter the resources to.</typeparam>
    /// <returns>
    /// The resources of the given Type in this folder.
    /// </returns>
    public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object {
        // The first call here also builds and stores the recursive cache. Later calls filter that
        // same cached list again each time.
        return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
    }

    /// <summary>
    /// Unloads all of the resources that have been cached from this directory.
    /// </summary>
    public static void UnloadAll() {
        // Only this folder's 19 direct entries are handed over. Resources from sub-folders are
        // reached only through each sub-folder's own UnloadAll.
        TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
    }

    private void UnloadAllRecursive() {
        TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive());
    }

    /// <summary>
    /// C# runs a static constructor once, before the first access to any static member, so every
    /// property and GetContents sees a populated list rather than null.
    /// </summary>
    static SRResources() {
        // The array literal is wrapped in a ReadOnlyCollection, and its element order defines
        // indices 0 to 18. For example, the fifth element, the VideoClip entry, is what index 4
        // returns.
        __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<TypeSafe.IResource>(new TypeSafe.IResource[] {
                new TypeSafe.PrefabResource("SceneContext", "SceneContext"),
                new TypeSafe.PrefabResource("PiecePurple", "PiecePurple"),
                new TypeSafe.Resource<UnityEngine.TextAsset>("AssetManifest", "AssetManifest"),
                new TypeSafe.PrefabResource("TokenSprite", "TokenSprite"),
                new TypeSafe.Resource<UnityEngine.Video.VideoClip>("introMovieCompressed", "introMovieCompressed"),
                new TypeSafe.PrefabResource("CrossSectionAffected", "CrossSectionAffected"),
                new TypeSafe.PrefabResource("ProjectContext", "ProjectContext"),
                new TypeSafe.PrefabResource("3dCoin", "3dCoin"),
                new TypeSafe.PrefabResource("Ingredient", "Ingredient"),
                new TypeSafe.PrefabResource("BreakingBoxSmoke", "BreakingBoxSmoke"),
                new TypeSafe.Resource<DG.Tweening.Core.DOTweenSettings>("DOTweenSettings", "DOTweenSettings"),
                new TypeSafe.Resource<AldeTix.Scripts.BuildSettings>("BuildSettings", "BuildSettings"),
                new TypeSafe.PrefabResource("PieceBlue", "PieceBlue"),
                new TypeSafe.PrefabResource("PieceOrange", "PieceOrange"),
                new TypeSafe.PrefabResource("Grass", "Grass"),
                new TypeSafe.PrefabResource("PieceRed", "PieceRed"),
                new TypeSafe.PrefabResource("PieceYellow", "PieceYellow"),
                new TypeSafe.PrefabResource("PieceGreen", "PieceGreen"),
                new TypeSafe.PrefabResource("Fence", "Fence")});
    }

    public sealed partial class Sprites {
        /// <summary>
        /// This field hides the outer class's field of the same name inside this nested class, so
        /// the root folder and Sprites keep separate caches.
        /// </summary>
        private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_recursiveLookupCache;

        /// <summary>
        /// The private constructor keeps Sprites static-only, the same as its enclosing class.
        /// </summary>
        private Sprites() {
        }

        /// <summary>
        /// Gets an <see cref="System.Collections.Generic.IList{IResource}"/> of the resources
        /// that exist directly in this <see cref="SRResources.Sprites"/> folder, not including sub-folders.
        /// </summary>
        /// <returns>
        /// An <see cref="System.Collections.Generic.IList{IResource}"/>
        /// with the resources in this folder.
        /// </returns>
        public static System.Collections.Generic.IList<TypeSafe.IResource> GetContents() {
            // Name lookup inside a nested class finds the inner field first, so this reads
            // Sprites' own list declared below, not the root's. That list is empty, so this
            // returns zero items.
            return __ts_internal_resources;
        }

        /// <summary>
        /// Gets an <see cref="System.Collections.Generic.IList{IResource}"/> of all the resources
        /// that exist recursively in this <see cref="SRResources.Sprites"/> folder, including those in sub-folders.
        /// </summary>
        /// <returns>
        /// An <see cref="System.Collections.Generic.IList{IResource}"/>
        /// with the resources in this folder.
        /// </returns>
        public static System.Collections.Generic.IList<TypeSafe.IResource> GetContentsRecursive() {
            // This uses the same build-once pattern as the root. The first caller builds the list
            // and every later caller receives the same instance.
            if (__ts_internal_recursiveLookupCache != null) {
                return __ts_internal_recursiveLookupCache;
            }
            var res = new System.Collections.Generic.List<TypeSafe.IResource>();
            // Sprites' direct list adds zero items, so the result consists only of sub-folder
            // contents: QuestIcons' first, then GoalIcons'.
            res.AddRange(GetContents());
            // QuestIcons' recursive list comes first, and this call fills QuestIcons' own cache as
            // it runs.
            res.AddRange(SRResources.Sprites.QuestIcons.GetContentsRecursive());
            res.AddRange(SRResources.Sprites.GoalIcons.GetContentsRecursive());
            // The cache is set only after both sub-folder calls succeed. A throw from either
            // leaves it null so the next call retries.
            __ts_internal_recursiveLookupCache = res;
            return __ts_internal_recursiveLookupCache;
        }

        /// <summary>
        /// Gets an <see cref="System.Collections.Generic.List{Resource}"/> of resources of a particular type
        /// that exist directly in this <see cref="SRResources.Sprites"/> folder, not including sub-folders.
        /// </summary>
        /// <typeparam name="TResource">The Type to filter the resources to.</typeparam>
        /// <returns>
        /// The resources of the given Type in this folder.
        /// </returns>
        public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object {
            // The filter is handed an empty list here, because this folder's own entries are
            // empty.
            return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }

        /// <summary>
        /// Gets an <see cref="System.Collections.Generic.List{Resource}"/> of resources of a particular type
        /// that exist recursively in this <see cref="SRResources.Sprites"/> folder, including those in sub-folders.
        /// </summary>
        /// <typeparam name="TResource">The Type to filter the resources to.</typeparam>
        /// <returns>
        /// The resources of the given Type in this folder.
        /// </returns>
        public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object {
            // Every resource this can return comes from the QuestIcons and GoalIcons sub-folders,
            // since Sprites contributes none directly.
            return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }

        /// <summary>
        /// Unloads all of the resources that have been cached from this directory.
        /// </summary>
        public static void UnloadAll() {
            // This hands over an empty list. Sprite assets in the sub-folders are reached only
            // through those classes' own UnloadAll.
            TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
        }

        private void UnloadAllRecursive() {
            TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }

        /// <summary>
        /// Static field initializers run before any static member of Sprites is used, even though
        /// this one is declared after the methods. The empty array gives a zero-length read-only
        /// list rather than null, so AddRange and enumeration get an empty sequence.
        /// </summary>
        private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<TypeSafe.IResource>(new TypeSafe.IResource[] {
                });

        public sealed partial class QuestIcons {
            /// <summary>
            /// QuestIcons' own list hides the same-named fields of both enclosing classes. Every
            /// getter below indexes it, so its order must match positions 0 to 91 as used here.
            /// </summary>
            private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_resources;
            /// <summary>
            /// This is a per-folder cache, separate from the Sprites and root caches because of
            /// name hiding.
            /// </summary>
            private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_recursiveLookupCache;

            /// <summary>
            /// The private constructor keeps this class static-only, like the two classes that
            /// enclose it.
            /// </summary>
            private QuestIcons() {
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_SecretIngredient {
                get {
                    // Index 0 is the first entry of QuestIcons' list, read as a Sprite resource.
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[0]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_serveappetizers {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[1]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_BruceBubble {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[2]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_WallLight_80s_Dining {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[3]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> OutOfContent {
                get {
                    // Index 4 has no "Quest_" prefix, like several other entries here. Names in
                    // this folder follow no single pattern, and only the index ties a property to
                    // its entry.
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[4]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_AsparagusSteakplated {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[5]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Box {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[6]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Console_Dining_80s {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[7]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_OldFloor {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[8]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.U2D.SpriteAtlas> QuestIconsSheet {
                get {
                    // Index 9 is the only entry in this class read as a SpriteAtlas, while every
                    // other getter casts to Resource<Sprite>. The atlas descriptor must stay at
                    // exactly position 9, and a sprite moved into that slot would make this cast
                    // throw.
                    return (TypeSafe.Resource<UnityEngine.U2D.SpriteAtlas>)(__ts_internal_resources[9]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> BarShelves_80s_Lounge {
                get {
                    // The indices continue past the atlas without a gap, so this Sprite entry sits
                    // at 10 even though a different asset type occupies 9.
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[10]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_HoneyLavenderCakeRecipe {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[11]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_ReplaceChair_Lobby_80s {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[12]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_AccessoryCounter {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[13]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_MargaretBubble {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[14]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_chopsalad {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[15]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Cupcakes {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[16]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Dining_Aquarium {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[17]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_OliveBread {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[18]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_CatBubble {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[19]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Floor_80s_Lounge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[20]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_ReplaceWalls_Lobby_80s {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[21]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Wall_80s_Dining {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[22]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Desk_80s_Lobby {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[23]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Shaker {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[24]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_ReplaceColumns_Lobby_80s {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[25]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_OldOven {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[26]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> StagePiano_80s_Lounge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[27]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_ReplaceFloor_Lobby_80s {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[28]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Groceries {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[29]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_FixedWall {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[30]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_SteakandPan {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[31]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_RawsteakSaltpepper {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[32]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Asparagus_Sheet {
                get {
                    // The name contains "Sheet", but this entry is cast to Resource<Sprite>, not
                    // SpriteAtlas. Only index 9 is read as an atlas.
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[33]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_FilletMignon_BleuCheese {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[34]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_HoldCat {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[35]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_cookiedoughonpan {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[36]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Wall_80s_Lounge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[37]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Table_80s_Lounge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[38]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Kai_Chair {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[39]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_FramedArtWork_icon {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[40]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Cookravioli {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[41]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Call {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[42]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_bakedcookiesonpan {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[43]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> BarStool_80s_Lounge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[44]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_SimoneBubble {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[45]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_CenterFloor_80s_Dining {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[46]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Chairs_80s_Lounge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[47]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_MakeRoast {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[48]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Cocktail {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[49]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Boxes {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[50]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Souffle {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[51]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_FloorDecorations_80s_Dining {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[52]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Succotash {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[53]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_HerbcrustedSalmon {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[54]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Steakandfries {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[55]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Coffee {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[56]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_LowerCabinets_Kitchen {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[57]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_ReplaceStairs_Lobby_80s {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[58]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_OrderUp {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[59]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Podium_80s_Dining {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[60]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Table_80s_Dining {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[61]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_KitchenIsland {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[62]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Strongbox_Menu {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[63]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_ClearSmoke {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[64]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_strongbox {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[65]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_KaiBubble {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[66]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_MakeRavioli {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[67]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_CookRoast {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[68]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Placeholder {
                get {
                    // Index 69 is read like any other sprite entry. Nothing in this class treats
                    // it differently from its neighbours.
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[69]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_OldWall {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[70]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_ScallopSkewer {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[71]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_FridgeQuestions {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[72]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_PASSED {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[73]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> DayEndQuest {
                get {
                    // Index 74 is another entry without the "Quest_" prefix, which shows again
                    // that only position links a property to its descriptor.
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[74]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Oysters {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[75]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Table_80s_Lobby {
                get {
                    // This entry's name differs from the one at 76's neighbour in the lounge group
                    // only by suffix. The two are told apart solely by their indices, 76 here.
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[76]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Plants_80s_Lounge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[77]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Chair_80s_Dining {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[78]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_ChooseBouquet {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[79]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_WesBubble {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[80]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_OldFridge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[81]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_WineFridge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[82]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_MixingBowl {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[83]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_UpperCabinets_Kitchen {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[84]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Floor_80s_Dining {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[85]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Feedthecat {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[86]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Card {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[87]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> BarCounter_80s_Lounge {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[88]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_Duck {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[89]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_ReplaceStairsBanister_80s_Lobby {
                get {
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[90]);
                }
            }

            public static TypeSafe.Resource<UnityEngine.Sprite> Quest_SetTables_Dining {
                get {
                    // Index 91 is the highest used in this class, so QuestIcons' list must hold at
                    // least 92 entries. A shorter list would make this getter throw
                    // ArgumentOutOfRangeException.
                    return (TypeSafe.Resource<UnityEngine.Sprite>)(__ts_internal_resources[91]);
                }
            }
        }
    }
}
