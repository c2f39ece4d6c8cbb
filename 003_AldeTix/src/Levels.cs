/*
 * Holds a fixed, read-only table of sixteen level setup resources, each built from a name and a
 * path under "Levels/", and gives each one a static typed property. Every property reads one fixed
 * position in that table, so each property and its array slot must stay in step. The table is not
 * sorted by level number; a property's index is the entry's place in the array, not the number in
 * its name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;
using Object = UnityEngine.Object;
using TypeSafe;

public sealed partial class SRResources
{

    public sealed partial class Levels
    {

        /// <summary>
        /// Built once when the class is first used, and wrapped in a ReadOnlyCollection, so writes
        /// through the IList interface throw NotSupportedException. All sixteen entries are
        /// Resource&lt;LevelSetupSO&gt;, so moving an entry does not break a cast; it silently
        /// makes a property return a different level. The comma after the last entry is legal in a
        /// C# array initializer and adds no element.
        /// </summary>
        private static IList<IResource> __ts_internal_resources = new ReadOnlyCollection<IResource>(new IResource[] {
            new Resource<LevelSetupSO>("Level_90", "Levels/Level_90"),
            new Resource<LevelSetupSO>("Level_182", "Levels/Level_182"),
            new Resource<LevelSetupSO>("Level_196","Levels/Level_196" ),
            new Resource<LevelSetupSO>("Level_40", "Levels/Level_40"),
            new Resource<LevelSetupSO>("Level_97","Levels/Level_97" ),
            new Resource<LevelSetupSO>("Level_130", "Levels/Level_130"),
            new Resource<LevelSetupSO>("Level_134","Levels/Level_134" ),
            new Resource<LevelSetupSO>("Level_26", "Levels/Level_26"),
            new Resource<LevelSetupSO>("Level_111", "Levels/Level_111"),
            new Resource<LevelSetupSO>("Level_100", "Levels/Level_100"),
            new Resource<LevelSetupSO>("Level_224", "Levels/Level_224"),
            new Resource<LevelSetupSO>("Level_38", "Levels/Level_38"),
            new Resource<LevelSetupSO>("Level_65", "Levels/Level_65"),
            new Resource<LevelSetupSO>("Level_229", "Levels/Level_229"),
            new Resource<LevelSetupSO>("Level_147", "Levels/Level_147"),
            new Resource<LevelSetupSO>("Level_139", "Levels/Level_139"),
    
        });
        private static IList<IResource> __ts_internal_recursiveLookupCache;

        /// <summary>
        /// The private constructor blocks instances; the class is used only through its static
        /// members.
        /// </summary>
        private Levels()
        {
        }

        public static Resource<LevelSetupSO> _90
        {
            get
            {
                // The cast works because slot 0 is built as Resource<LevelSetupSO>; level 90
                // happens to be first in the table.
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[0]));
            }
        }

        public static Resource<LevelSetupSO> _182
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[1]));
            }
        }

        public static Resource<LevelSetupSO> _196
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[2]));
            }
        }

        public static Resource<LevelSetupSO> _40
        {
            get
            {
                // Level 40 sits at index 3, after 90, 182 and 196, which shows that index and
                // level number are unrelated.
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[3]));
            }
        }

        public static Resource<LevelSetupSO> _97
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[4]));
            }
        }

        public static Resource<LevelSetupSO> _130
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[5]));
            }
        }

        public static Resource<LevelSetupSO> _134
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[6]));
            }
        }

        public static Resource<LevelSetupSO> _26
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[7]));
            }
        }

        public static Resource<LevelSetupSO> _111
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[8]));
            }
        }

        public static Resource<LevelSetupSO> _100
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[9]));
            }
        }

        public static Resource<LevelSetupSO> _224
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[10]));
            }
        }

        public static Resource<LevelSetupSO> _38
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[11]));
            }
        }

        public static Resource<LevelSetupSO> _65
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[12]));
            }
        }

        public static Resource<LevelSetupSO> _229
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[13]));
            }
        }

        public static Resource<LevelSetupSO> _147
        {
            get
            {
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[14]));
            }
        }

        public static Resource<LevelSetupSO> _139
        {
            get
            {
                // Index 15 is the last slot of the sixteen-entry table; a property with a higher
                // index would throw ArgumentOutOfRangeException.
                return ((Resource<LevelSetupSO>)(__ts_internal_resources[15]));
            }
        }

    }
}
