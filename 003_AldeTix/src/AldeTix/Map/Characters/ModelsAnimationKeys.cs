/*
 * Maps character names to animation-key prefixes and builds idle, end and hands-on-hips animation
 * keys by adding a fixed suffix to a character's prefix. An unknown character logs a warning and
 * gets a generic "PS_" key instead. The static constructor fills the map before any key method can
 * run.
 */
namespace AldeTix.Map.Characters
{
    using System.Collections.Generic;
    using UnityEngine;

    public static class ModelsAnimationKeys
    {
        private const string HANDS_ON_HIPS_ANIM_KEY = "PS_HandsOnHips";
        private const string END_ANIM_KEY = "PS_End";
        private const string IDLE_ANIM_KEY = "PS_Idle";

        /// <summary>
        /// Several characters share one prefix: "Bruce", "Inspector", "Handyman", "Pierre" and
        /// "DeliveryGuy" all map to "PS_M", so they get the same keys.
        /// </summary>
        private static Dictionary<string, string> characterPrefixMap;

        public static string IdleKey(string character)
        {
            if (characterPrefixMap.ContainsKey(character))
            {
                // For example, "Owner" maps to "PS_F" and yields "PS_F_Idle", while "Cat" yields
                // "Cat_Idle".
                return characterPrefixMap[character] + "_Idle";
            }
            else
            {
                // A null character makes ContainsKey throw before this fallback is reached.
                Debug.LogWarningFormat("Could not find entry for character {0}", character);
                return IDLE_ANIM_KEY;
            }

        }

        public static string EndKey(string character)
        {
            if (characterPrefixMap.ContainsKey(character))
            {
                return characterPrefixMap[character] + "_End";
            }
            else
            {
                Debug.LogWarningFormat("Could not find entry for character {0}", character);
                return END_ANIM_KEY;
            }
        }

        public static string HandsOnHipsKey(string character)
        {
            if (characterPrefixMap.ContainsKey(character))
            {
                return characterPrefixMap[character] + "_HandsOnHips";
            }
            else
            {
                Debug.LogWarningFormat("Could not find entry for character {0}", character);
                return HANDS_ON_HIPS_ANIM_KEY;
            }
        }



        static ModelsAnimationKeys()
        {
            characterPrefixMap = new Dictionary<string, string>()
            {
               {"DeliveryGuy", "PS_M"},
               {"Owner", "PS_F"},
               {"Protagonist", "PS_F"},
               {"Cat", "Cat"},
               {"Bruce", "PS_M"},
               {"Inspector", "PS_M"},
               {"Handyman", "PS_M"},
               {"Pierre", "PS_M"}
            };
        }
    }
}
