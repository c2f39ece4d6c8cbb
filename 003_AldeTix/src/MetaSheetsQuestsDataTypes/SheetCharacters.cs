/*
 * Holds a fixed, code-built table of Characters rows and serves it by index, as a whole array, as
 * a random pick or through non-generic enumeration. Init must run before reading. Until then the
 * backing array holds only null slots, so the indexer, ToArray, Random and the enumerator hand
 * back nulls while Length already reports the slot count. Every access path reads the same private
 * _rows field, so calling Init again swaps the data for all of them at once, including enumerators
 * already in progress. The labels array and the updated stamp describe the sheet, but no member
 * here reads them.
 */
namespace MetaSheetsQuestsDataTypes
{
    using System.Collections;
    using UnityEngine;
    using System;

    public class SheetCharacters : IEnumerable
    {
        /// <summary>
        /// Assigned a constant at construction, so every instance reports the same value no matter
        /// when it was created; as a public field, callers can still overwrite it.
        /// </summary>
        public DateTime updated = new DateTime(2019, 4, 17, 23, 03, 41);

        /// <summary>
        /// One header per column, in the same order as the Characters constructor parameters: index
        /// 0 matches the none field and 1 to 4 match id, animationId, behaviourId and rotationId.
        /// The readonly modifier only fixes the array reference, so its elements can still be
        /// reassigned.
        /// </summary>
        public readonly string[] labels = { "none", "string Id", "string AnimationId", "string BehaviourId", "string RotationId" };

        /// <summary>
        /// Allocates a new array on each call, so arrays obtained earlier through ToArray keep the
        /// old rows and do not see the new ones. Calling it again builds equal but distinct row
        /// objects.
        /// </summary>
        public void Init()
        {
            // Every row passes eNone.none, the enum's only value. The columns are filled to
            // different depths: the sixth row has an id and rotationId but an empty behaviourId,
            // and further down only animationId is set. Unfilled cells are empty strings rather
            // than null, so a search or filter by id has to treat the empty string as no value.
            // animationId is not unique either: PS_F_SpeakingLookingUp appears in two rows, so a
            // first-match search finds the earlier one.
            _rows = new Characters[]
            {
                new Characters(Characters.eNone.none, "Protagonist", "DL_F_Confused", "GoAroundRoom", "LookUp"),
                new Characters(Characters.eNone.none, "Protagonist_dialog_left", "DL_F_Happy", "GoAroundRestaurant", "LookDown"),
                new Characters(Characters.eNone.none, "Protagonist_dialog_right", "DL_F_Sad", "Idle", "LookLeft"),
                new Characters(Characters.eNone.none, "Owner", "DL_F_Idle", "None", "LookRight"),
                new Characters(Characters.eNone.none, "Owner_dialog_left", "DL_F_Laugh", "Disabled", "LookUpRight"),
                new Characters(Characters.eNone.none, "Owner_dialog_right", "DL_F_Surprised", "", "LookUpLeft"),
                new Characters(Characters.eNone.none, "DeliveryGuy_dialog_left", "DL_F_Wink", "", "LookDownRight"),
                new Characters(Characters.eNone.none, "DeliveryGuy_dialog_right", "DL_F_Worried", "", "LookDownLeft"),
                new Characters(Characters.eNone.none, "Handyman", "DL_F_PhoneConfused", "", ""),
                new Characters(Characters.eNone.none, "Handyman_dialog_left", "DL_F_PhoneGeneric", "", ""),
                new Characters(Characters.eNone.none, "Handyman_dialog_right", "DL_F_PhonePanic", "", ""),
                new Characters(Characters.eNone.none, "DeliveryGuy", "DL_F_Idle01", "", ""),
                new Characters(Characters.eNone.none, "Cat", "DL_F_Idle02", "", ""),
                new Characters(Characters.eNone.none, "Cat_dialog_left", "DL_F_LookLeft", "", ""),
                new Characters(Characters.eNone.none, "Cat_dialog_right", "DL_F_LookRight", "", ""),
                new Characters(Characters.eNone.none, "Inspector", "DL_F_LookCenterFromRight", "", ""),
                new Characters(Characters.eNone.none, "Inspector_dialog_left", "DL_F_LookCenterFromLeft", "", ""),
                new Characters(Characters.eNone.none, "Inspector_dialog_right", "DL_F_Dissapointed", "", ""),
                new Characters(Characters.eNone.none, "Pierre", "DL_F_Annoyed01", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_Annoyed02", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_Angry", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_Disgusted", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_Excited", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_Eyeroll", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_Scared", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_SuccessMinor", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_YumFace", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_LaughSmall", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_AngryShouting", "", ""),
                new Characters(Characters.eNone.none, "", "DL_F_DrinkCoffee", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_Idle", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_Celebrating", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_Desperation", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_Discovery", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_FoodPrep2MixingBowl", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_GenericCountertopInteraction", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_HandsOnHips", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_ReadingANote", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_SpeakingwithHandgesture", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_Success", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_TalkingOnCellphone", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_Waving", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_End", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_ClearSmoke", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_MargaretLookingUp", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_foodprep2CookingMeat", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_SpeakingLookingUp", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_IdleHardSnap", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_ItemInOven", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_ItemOutOven", "", ""),
                new Characters(Characters.eNone.none, "", "CINE_NoiseFromFridge01", "", ""),
                new Characters(Characters.eNone.none, "", "CINE_InspectorBreaksWineCabinet01B", "", ""),
                new Characters(Characters.eNone.none, "", "CINE_WaveToClearSmoke", "", ""),
                new Characters(Characters.eNone.none, "", "CINE_SimoneFindsNoteWithSalmonA", "", ""),
                new Characters(Characters.eNone.none, "", "CINE_WesUpsetsSimoneGetsKickedOutB", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_StoveCooking", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_PutCatOutside", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_MakeCoffee", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_SpeakingLookingUp 0", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_AngryWalk", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Happy", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Idle", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Surprised", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Wink", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Worried", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_PhoneConfused", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_PhoneGeneric", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_PhonePanic", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_CrumbsOnFace", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_LookLeft", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_LookRight", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_LookCenterFromRight", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_LookCenterFromLeft", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Disgusted", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_SpitTake", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Yum", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Sad", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Annoyed", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_thumbsUp", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Laugh", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Puzzled", "", ""),
                new Characters(Characters.eNone.none, "", "DL_M_Nostalgia", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_Idle", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_CookieMonsterEating", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_GenericCarryingofProp", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_RepairWorkStanding", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_SpeakingwithHandgesture", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_TripandSpillFish", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_End", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_CocktailMixing", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_Drinking", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_RepairCrouched", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_Waves", "", ""),
                new Characters(Characters.eNone.none, "", "CINE_InspectorBreaksWineCabinet01A", "", ""),
                new Characters(Characters.eNone.none, "", "CINE_WesUpsetsSimoneGetsKickedOutA", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_PresentBadge", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_Celebrating", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_HandsHipsApproval", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_HandsHipsDisapprove", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_Success", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_TakeSouffleOut", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_Idle", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_SassyWalk", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_NuzzlingCardboard", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_Nuzzling", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_JumpToCounter", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_JumpOffCounter", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_IdleSitting", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_Idle 0", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_CleaningSelf", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_Sassy", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_Irritated", "", ""),
                new Characters(Characters.eNone.none, "", "Cat_End", "", ""),
                new Characters(Characters.eNone.none, "", "CINE_SimoneFindsNoteWithSalmonB", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_SpeakingLookingUp", "", ""),
                new Characters(Characters.eNone.none, "", "PS_F_FW_success", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_FW_Approval", "", ""),
                new Characters(Characters.eNone.none, "", "PS_M_talkingOnPhone", "", ""),
            };
        }

        /// <summary>
        /// Returns a fresh enumerator per call, so several loops over the same sheet keep
        /// independent positions. Items come back typed as object and need a cast to Characters,
        /// since only the non-generic IEnumerable is implemented.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new SheetEnumerator(this);
        }

        /// <summary>
        /// Read from whichever array Init last installed, on every call, rather than cached.
        /// </summary>
        public int Length { get => _rows.Length; }
        /// <summary>
        /// Has no bounds check of its own: an index below 0 or at least Length throws
        /// IndexOutOfRangeException from the array access.
        /// </summary>
        public Characters this[int index] => _rows[index];
        /// <summary>
        /// Hands out the internal array itself, not a copy, so writing an element through the
        /// result changes what the indexer, Random and the enumerator return afterwards.
        /// </summary>
        public Characters[] ToArray() => _rows;
        /// <summary>
        /// UnityEngine.Random.Range with int arguments excludes the upper bound, so the pick runs
        /// from 0 to Length - 1 and never goes past the end; with 118 rows, each row has a 1 in 118
        /// chance. It draws from Unity's global random state, so reseeding it elsewhere with
        /// Random.InitState changes the sequence seen here.
        /// </summary>
        public Characters Random() => _rows[UnityEngine.Random.Range(0, _rows.Length)];
        /// <summary>
        /// Starts as 118 null slots; Init replaces the reference with the filled array.
        /// </summary>
        Characters[] _rows = new Characters[118];

        /// <summary>
        /// As a nested class it can read the private _rows of the sheet it was given, and it keeps
        /// only that sheet reference, never a snapshot of the rows.
        /// </summary>
        private class SheetEnumerator : IEnumerator
        {
            SheetCharacters t;
            /// <summary>
            /// Starts one before the first row, as IEnumerator expects, so MoveNext has to return
            /// true before Current is read.
            /// </summary>
            int idx = -1;

            public SheetEnumerator(SheetCharacters _t) { t = _t; }


            /// <summary>
            /// Advances only while a next row exists. Traced for 118 rows, idx goes -1, 0, …, 117
            /// with true each time. At 117 the test 117 &lt; 117 fails, so it returns false and idx
            /// stays at 117, leaving Current on the last row.
            /// </summary>
            public bool MoveNext()
            {
                if (idx < t._rows.Length - 1)
                {
                    idx++;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Rewinds to before the first row, so the next MoveNext yields row 0 again.
            /// </summary>
            public void Reset()
            {
                idx = -1;
            }

            /// <summary>
            /// Indexes the array directly. Read before the first MoveNext (idx -1), it throws
            /// IndexOutOfRangeException; read after MoveNext has returned false, it still gives the
            /// last row instead of throwing.
            /// </summary>
            public object Current => t._rows[idx];

        }

    }
}
