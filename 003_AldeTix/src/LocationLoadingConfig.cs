using System;
using System.Collections.Generic;
using AldeTix.Scripts;
using UnityEngine;

/// <summary>
/// Static table of location and objects bundles. For each entry, intro mode and quest status decide
/// whether the full bundle, its placeholder, or neither is loaded.
/// </summary>
public class LocationLoadingConfig
{
    public class BundleEntry
    {
        public string BundleName;
        public bool IsObjectsBundle;
        public bool IsDownloadOnly;
    }

    private class Entry
    {
        // Don't forget to add a new entry below
        public bool IsIntroLocation;
        public string BundleName;           // Typically consists of a parent folder name, a '-', and a child folder name
        public string PhBundleName;         // Placeholder version of the location above. Could be left empty in case of a location intended for use in the Intro
        public bool AlwaysDesired;          // Since no NonIntro_QuestId is specified, we could use the entry for all kind of games. I.e. "LiveOpsCarousel-mobile"
        public bool IsObjectsBundle;        // False for location bundles, i.e. "LoungeBar-mobile", true for loot and map objects bundles

        public bool NonIntro_AlwaysRequired;// Not suitable for the Intro, expected to be loaded at any point during gameplay
        public string NonIntro_SceneName;   // Not suitable for the Intro, typically a multiscene map area name, i.e. "LoungeBarScene"
        public string NonIntro_QuestId_Required;    // The eventual question mark should be replaced by a lowercase x, i.e. "ch_04_qx_04"
        public string NonIntro_QuestId_Desired;     // The same note as for NonIntro_QuestId_Required

        /// <summary>
        /// In intro mode only intro entries load. Outside intro, intro entries never load,
        /// always-required entries always load, and otherwise the required quest decides. Any
        /// status other than Inactive counts as reached.
        /// </summary>
        public bool IsRequiredToLoad(bool isIntro)
        {
            if (isIntro)
            {
                return IsIntroLocation;
            }

            if (IsIntroLocation)
            {
                return false;
            }

            if (NonIntro_AlwaysRequired)
            {
                return true;
            }

            // The quest id must exist among the user's quests, because the indexer is used
            // directly.
            if (!String.IsNullOrEmpty(NonIntro_QuestId_Required))
            {
                var questStatusId = AldeTix.Core.Service.State.ServiceLocator.UserState.Quests[NonIntro_QuestId_Required].Status;
                return (questStatusId != QuestStatusId.Inactive);
            }

            // Reached only by a non-intro entry that has neither NonIntro_AlwaysRequired nor a
            // required quest id.
            Debug.LogError("NonIntro_QuestId_Required" + " must be not null at this moment! " + "Entry: '" + ToString() + "'");
            return false;
        }

        /// <summary>
        /// A placeholder only stands in while the full bundle is not required, so at most one of
        /// the two is required per entry.
        /// </summary>
        public bool IsPlaceholderRequiredToLoad(bool isIntro)
        {
            if (IsRequiredToLoad(isIntro))
            {
                return false;
            }

            // In intro mode this always yields false, since an intro entry has already returned
            // above.
            if (isIntro)
            {
                return IsIntroLocation;
            }

            if (IsIntroLocation)
            {
                return false;
            }

            // Example: before ch_04_q_08 leaves Inactive, "dining-room-placeholder-location" is
            // required instead of "dining-room-location".
            if (!String.IsNullOrEmpty(PhBundleName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does not look at intro mode; callers combine this with IsRequiredToLoad.
        /// </summary>
        public bool IsDesiredToLoad()
        {
            // Desired bundles are being loaded, but not currently required,
            // Example: Sometimes we want to load a loot in advance, just because its object bundle is small.
            // Or because it is a kind of a carousel like in LiveOps section.

            if (AlwaysDesired)
            {
                return true;
            }

            if (!String.IsNullOrEmpty(NonIntro_QuestId_Desired))
            {
                var questStatusId = AldeTix.Core.Service.State.ServiceLocator.UserState.Quests[NonIntro_QuestId_Desired].Status;
                return (questStatusId != QuestStatusId.Inactive);
            }

            return false;
        }

        /// <summary>
        /// A placeholder counts as desired whenever one is named, regardless of quests.
        /// </summary>
        public bool IsPlaceholderDesiredToLoad()
        {
            return !String.IsNullOrEmpty(PhBundleName);
        }
    }

    /// <summary>
    /// Results keep this list order. Bundle names and non-empty scene names must be unique, which
    /// Verify checks at construction.
    /// </summary>
    private readonly List<Entry> config = new List<Entry>
    {
        new Entry
        {
            BundleName = "intro-estate-location",
            IsIntroLocation = true,
        },

        new Entry
        {
            BundleName = "kitchen-location",                // Depends on "hotel-placeholder-location", "upper-deck-location"
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },

        new Entry
        {
            BundleName = "kitchen-objects-1",
            NonIntro_AlwaysRequired = true,
            IsObjectsBundle = true,
            AlwaysDesired = true,
        },

        new Entry
        {
            BundleName = "kitchen-objects-2",
            NonIntro_AlwaysRequired = true,
            IsObjectsBundle = true,
            AlwaysDesired = true,
        },

        new Entry
        {
            BundleName = "dining-room-location",                // Depends on "hotel-placeholder-location"
            PhBundleName = "dining-room-placeholder-location",  // Depends on "hotel-placeholder-location"
            NonIntro_SceneName = SRScenes.DiningRoomScene.name,
            NonIntro_QuestId_Required = "ch_04_q_08",
            NonIntro_QuestId_Desired = "ch_04_q_01",
        },

        new Entry
        {
            BundleName = "dining-room-objects-1",
            IsObjectsBundle = true,
            NonIntro_QuestId_Required = "ch_04_q_08",
            NonIntro_QuestId_Desired = "ch_04_q_01",
        },

        new Entry
        {
            BundleName = "dining-room-objects-2",
            IsObjectsBundle = true,
            NonIntro_QuestId_Required = "ch_04_q_08",
            NonIntro_QuestId_Desired = "ch_04_q_01",
        },

        new Entry
        {
            BundleName = "lounge-bar-location",
            PhBundleName = "lounge-bar-placeholder-location",
            NonIntro_SceneName = SRScenes.LoungeBarScene.name,
            NonIntro_QuestId_Required = "ch_05_q_04",
            NonIntro_QuestId_Desired = "ch_04_q_04",
        },

        new Entry
        {
            BundleName = "lounge-bar-objects-1",
            IsObjectsBundle = true,
            NonIntro_QuestId_Required = "ch_05_q_04",
            NonIntro_QuestId_Desired = "ch_04_q_04",
        },

        new Entry
        {
            BundleName = "lounge-bar-objects-2",
            IsObjectsBundle = true,
            NonIntro_QuestId_Required = "ch_05_q_04",
            NonIntro_QuestId_Desired = "ch_04_q_04",
        },

        new Entry
        {
            BundleName = "lobby-location",
            PhBundleName = "lobby-placeholder-location",    // Depends on "dining-room-placeholder-location", "lounge-bar-placeholder-location"
            NonIntro_SceneName = SRScenes.LobbyScene.name,
            NonIntro_QuestId_Required = "ch_09_q_07",
            NonIntro_QuestId_Desired = "ch_08_q_07",
        },

        new Entry
        {
            BundleName = "lobby-objects-1",
            IsObjectsBundle = true,
            NonIntro_QuestId_Required = "ch_09_q_07",
            NonIntro_QuestId_Desired = "ch_08_q_07",
        },

        new Entry
        {
            BundleName = "lobby-objects-2",
            IsObjectsBundle = true,
            NonIntro_QuestId_Required = "ch_09_q_07",
            NonIntro_QuestId_Desired = "ch_08_q_07",
        },

        // The placeholder bundle below could be streamed to a user device as parts of (Secret) Passage locations,
        // the locations are streamed together on game start because passages need them at any time,
        // in addition to the kitchen location (rather small size).
        new Entry
        {
            BundleName = "hotel-placeholder-location",      // A part of "dining-room-location", "lounge-bar-placeholder-location", "lobby-placeholder-location"
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },

        new Entry
        {
            BundleName = "exterior-entry-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "exterior-sw-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "exterior-ne-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "gazebo-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "greenhouse-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "center-ground-location",          // Stores loot for multiple game features
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "cottage-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "banquet-hall-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "wine-cellar-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "patio-inside-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "patio-outside-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "upper-deck-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
        new Entry
        {
            BundleName = "estate-porch-location",
            NonIntro_AlwaysRequired = true,
            AlwaysDesired = true,
        },
    };

    /// <summary>
    /// Verify only logs errors, so a config with duplicates still gets constructed.
    /// </summary>
    public LocationLoadingConfig()
    {
        Verify();
    }

    public BundleEntry[] GetRequiredBundlesInfo(bool isIntro)
    {
        var result = new List<BundleEntry>();

        foreach (var entry in config)
        {
            BundleEntry newEntry = null;
            // The full bundle takes precedence over the placeholder when both would qualify.
            if (entry.IsRequiredToLoad(isIntro))
            {
                // It is an ordinary location bundle
                newEntry = new BundleEntry
                {
                    BundleName = entry.BundleName
                };
            }
            else if (entry.IsPlaceholderRequiredToLoad(isIntro))
            {
                // It is a placeholder location bundle
                newEntry = new BundleEntry
                {
                    BundleName = entry.PhBundleName
                };
            }

            if (newEntry != null)
            {
                // In intro mode IsObjectsBundle stays false for every returned entry.
                if (!isIntro)
                {
                    newEntry.IsObjectsBundle = entry.IsObjectsBundle;
                }

                // Deduplicated by bundle name, and the first occurrence in config order wins.
                if (!result.Exists(x => x.BundleName == newEntry.BundleName))
                {
                    result.Add(newEntry);
                }
            }
        }

        return result.ToArray();
    }

    /// <summary>
    /// With the current table this is empty in intro mode, because the only intro entry has no
    /// scene name.
    /// </summary>
    public string[] GetRequiredSceneNames(bool isIntro)
    {
        // Scenes are not required for Intro
        var result = new List<string>();

        foreach (var entry in config)
        {
            if ((entry.IsRequiredToLoad(isIntro)) &&
                (!String.IsNullOrEmpty(entry.NonIntro_SceneName)))
            {
                result.Add(entry.NonIntro_SceneName);
            }
        }

        return result.ToArray();
    }

    /// <summary>
    /// Example: after ch_04_q_01 is reached but before ch_04_q_08, "dining-room-location" is listed
    /// here. Its placeholder is not, because it is already required. This list is not deduplicated.
    /// </summary>
    public BundleEntry[] GetDesiredButNotRequiredBundlesInfo(bool isIntro)
    {
        // Desired bundles are being loaded, but not currently required,
        // Example: Sometimes we want to load a loot in advance, just because its object bundle is small.
        // Or because it is a kind of a carousel like in LiveOps section.

        var result = new List<BundleEntry>();

        foreach (var entry in config)
        {
            if ((entry.IsDesiredToLoad()) &&
                entry.IsRequiredToLoad(isIntro) == false)
            {
                result.Add(new BundleEntry
                {
                    BundleName = entry.BundleName,
                    IsObjectsBundle = entry.IsObjectsBundle,

                });
            }

            // A placeholder entry carries the IsObjectsBundle flag of its owning entry.
            if ((entry.IsPlaceholderDesiredToLoad()) &&
                entry.IsPlaceholderRequiredToLoad(isIntro) == false)
            {
                result.Add(new BundleEntry
                {
                    BundleName = entry.PhBundleName,
                    IsObjectsBundle = entry.IsObjectsBundle,
                });
            }
        }

        return result.ToArray();
    }

    /// <summary>
    /// Checks every ordered pair, so each duplicate is logged twice. Empty scene names are skipped,
    /// but bundle names are compared as they are.
    /// </summary>
    private void Verify()
    {
        for (var i = 0; i < config.Count; i++)
        {
            for (var j = 0; j < config.Count; j++)
            {
                if (i == j)
                {
                    continue;
                }

                if ((!String.IsNullOrEmpty(config[i].NonIntro_SceneName)) &&
                    (config[i].NonIntro_SceneName == config[j].NonIntro_SceneName))
                {
                    Debug.LogError($"{GetType().Name}: Two or more config entries have the same required SCENE name: '{config[i].NonIntro_SceneName}'");
                }

                if (config[i].BundleName == config[j].BundleName)
                {
                    Debug.LogError($"{GetType().Name}: Two or more config entries have the same required BUNDLE name: '{config[i].BundleName}'");

                }
            }
        }
    }
}
