/*
 * Keeps one sheet of scripted scene steps as an array of Q_Chapter_9 rows, each built from nine
 * strings in the order the labels array lists. The constructor leaves _rows as 659 null slots, so
 * Init must run before any row is read; Init then swaps in a new array literal of 659 filled rows.
 * Every reader goes through the one _rows field: the position indexer, the LineId scan and
 * ContainsKey, the nested enumerator, Random, ToArray, and the fixed-index properties none through
 * none658. Nothing in this class writes a row after Init, so all readers see the same array until
 * Init is called again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace MetaSheetsQuestsDataTypes {
	
	/// <summary>
	/// Implements only the non-generic IEnumerable, so foreach over a sheet yields object and
	/// relies on the loop variable's type to cast each element to Q_Chapter_9. LINQ operators from
	/// the imported System.Linq namespace work on IEnumerable&lt;T&gt;, so they need
	/// Cast&lt;Q_Chapter_9&gt;() first. Every read is a plain array access with no locking, so
	/// there is no ordering guarantee between Init on one thread and readers on another.
	/// </summary>
	public class SheetQ_Chapter_9 : System.Collections.IEnumerable {
		
		/// <summary>
		/// Public and writable, set once from a fixed timestamp when the object is constructed. No
		/// member of this class reads or changes it, so whatever meaning it carries is given by
		/// callers.
		/// </summary>
		public DateTime updated = new System.DateTime( 2019, 4, 17, 23, 3, 41 );
		/// <summary>
		/// Nine column headings, one for each constructor argument of Q_Chapter_9 in the order Init
		/// passes them: LineId, SequenceId, SubSequenceId, CommandId, then Arg1 through Arg5. Each
		/// heading includes the word "string" as part of its text. readonly only stops the field
		/// from being reassigned. Any code holding the array can still overwrite its elements.
		/// </summary>
		public readonly string[] labels = new string[]{"string LineId","string SequenceId","string SubSequenceId","string CommandId","string Arg1","string Arg2","string Arg3","string Arg4","string Arg5"};
		/// <summary>
		/// The only row state in the class. The initializer allocates 659 slots, all null, which
		/// matches both the number of rows Init supplies and the number of fixed-index properties.
		/// As a result, Length returns 659 both before and after Init and cannot show whether Init
		/// has run. Before Init, the position indexer, the properties, Random and the enumerator's
		/// Current all return null. The LineId scans throw NullReferenceException when they read
		/// lineId from the first null slot.
		/// </summary>
		Q_Chapter_9[] _rows = new Q_Chapter_9[ 659 ];

		/// <summary>
		/// Does nothing beyond the field initializers. A new instance therefore holds the
		/// timestamp, the labels and the null-filled _rows, and callers must call Init before
		/// reading rows.
		/// </summary>
		public SheetQ_Chapter_9 ()
		{
		} 
		
		/// <summary>
		/// Replaces _rows with a new array of 659 rows built from string literals. Nothing is
		/// parsed or checked here, so numbers, flags and coordinate triples stay as text.
		/// Coordinates appear both as "-21.1,5.0,7.5" and with spaces after the commas, as in
		/// "-3.3, 5.0, 4.9". Calling Init again builds new Q_Chapter_9 objects, so references taken
		/// earlier keep the old rows, including an array obtained from ToArray. A row whose
		/// SequenceId is a name, such as Ch9_Intro, opens a block. The rows after it carry "-" in
		/// that column until the next named row.
		/// </summary>
		public void Init ()
		{
			// Patterns to keep when editing the literal. Every row passes "none" as its LineId, so
			// only position tells rows apart. Each ActivateObjectReplacingMenuAndWaitForIt or
			// ActivateObjectSettingMenuAndWaitForIt row is followed directly by PauseSubsequence
			// "Main". Each DecisionA row is preceded by ForceFinishCurrentSequence, and every
			// Decision block ends with ResumeSubsequence "Main". Inserting or removing a row
			// shifts every later index, so properties such as none213 would then return different
			// rows than their current neighbors expect.
			_rows = new Q_Chapter_9[]{
				new Q_Chapter_9( @"none", @"Ch9_Intro", @"", @"CameraGoToPosition", @"-21.1,5.0,7.5", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"4.2", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowMapObject", @"p_SouffleOnFloor", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetInActionSlot", @"Protagonist", @"as_kitchen_island_south", @"FALSE", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Protagonist", @"90", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetInActionSlot", @"Handyman", @"as_kitchen_stove", @"FALSE", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Handyman", @"250", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Owner", @"-3.3, 5.0, 4.9", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Owner", @"340", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"DeliveryGuy", @"-3.3, 5.0, 7", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"DeliveryGuy", @"280", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Pierre", @"-4.3, 5.0, 4.8", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Pierre", @"350", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"HideCharacter", @"Cat", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist", @"PS_F_Discovery", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"1.5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Protagonist", @"90", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_AngryShouting", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"Handyman", @"Listening", @"My souffles are ruined! Thanks a lot, Wes!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Angry", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Handyman", @"PS_M_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Handyman_dialog_right", @"DL_M_Puzzled", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"Handyman", @"Speaking", @"What?! How is this my fault? YOU knocked them on the ground!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Angry", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"Handyman", @"Listening", @"Because YOU are always in the way! And when you're not, you're criticizing the food!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Handyman", @"PS_M_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Handyman_dialog_right", @"DL_M_Puzzled", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"Handyman", @"Speaking", @"Criticizing the food?! I really have no idea what you're talking about!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist", @"PS_F_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_AngryShouting", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"Handyman", @"Listening", @"Yeah, that's super obvious. Just take your stuff and get out of my kitchen already!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterGoToPosition", @"Handyman", @"-5.1,4.0,10.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterGoToPosition", @"Protagonist", @"-23.5, 5, 5", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToPosition", @"-23.6,5.0,7.5", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"3.75", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"2", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"StartChapter", @"9", @"Lounging Around", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"HideCharacter", @"Handyman", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowCharacter", @"Owner", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowCharacter", @"DeliveryGuy", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Owner", @"-17.9,4.0,6.6", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"DeliveryGuy", @"-17.1,4.0,6.3", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterGoToPosition", @"Owner", @"-22.3, 5, 6.7", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterGoToPosition", @"DeliveryGuy", @"-21.5,4.0,6.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"4.5", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForCharacterReachedDestination", @"Owner", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForCharacterReachedDestination", @"DeliveryGuy", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Owner", @"220", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"DeliveryGuy", @"230", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"DeliveryGuy", @"PS_M_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner", @"PS_F_Discovery", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"DeliveryGuy", @"DL_M_Surprised", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Annoyed02", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Protagonist", @"30", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"DeliveryGuy", @"Speaking", @"Whoa! It's like there was some kind of soo-fluff explosion in here." ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"Owner", @"Speaking", @"Did something happen between you and Wes?" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Annoyed01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"Owner", @"Listening", @"I don't know. That dumb handyman just pushes my buttons!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Dissapointed", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"Owner", @"Listening", @"And now I've ruined all these beautiful souffles! ::NAME::, I'm so sorry I messed up your hard work." ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"Owner", @"Speaking", @"Now, now. It's not the end of the world. ::NAME:: and Kai will bake cookies as a replacement." ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToPosition", @"-21.6,5.0,6.2", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"13.33", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_MakeCookies", @"", @"CameraGoToPosition", @"-20.6,5.0,7.5", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"4.5", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowMapObject", @"p_SouffleOnFloor", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetInActionSlot", @"DeliveryGuy", @"as_kitchen_bake_cookies", @"TRUE", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"DeliveryGuy", @"180", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Owner", @"-21.2,4.0,6.6", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Owner", @"120", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Protagonist", @"-18.5,4.0,6.9", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Protagonist", @"270", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"DeliveryGuy", @"PS_M_BakeCookies", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"PlayMapObjectAnimation", @"Kitchen_CookingStation", @"OvenDoor_BakeCookies", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"10", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"DeliveryGuy", @"340", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"DeliveryGuy", @"PS_M_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"1.5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"FadeMapScene", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @".5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowOverlayMessage", @"20 minutes and the smell of baking cookies later...", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"2", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"HideOverlayMessage", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"DeliveryGuy", @"-18.5,4.0,6.9", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"DeliveryGuy", @"270", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"UnfadeMapScene", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterGoToActionSlot", @"Protagonist", @"as_kitchen_stove", @"TRUE", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForCharacterReachedDestination", @"Protagonist", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist", @"PS_F_ItemOutOven", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"PlayMapObjectAnimation", @"Kitchen_CookingStation", @"itemOUToven01A_CookingStation", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowMapObject", @"p_BakedGenCookies", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"Owner", @"Speaking", @"See? All better. These delicious cookies will substitute for the souffles!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Protagonist", @"280", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"DeliveryGuy", @"270", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Sad", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"Owner", @"Listening", @"I know. I shouldn't have been so mean to Wes." ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Confused", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"Owner", @"Speaking", @"Yeah. That's not like you. What's going on with you two?" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Annoyed02", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"Owner", @"Listening", @"There is no 'us two'! He's just a big lummox who flusters me! I can't explain it. He's just so... flustery!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"Owner", @"Speaking", @"Mmmhmmm..." ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"DeliveryGuy", @"Speaking", @"So, I think ::NAME:: looks hungry. Can we eat these cookies now, or what?" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Protagonist", @"90", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_LaughSmall", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"DeliveryGuy", @"Listening", @"Let's box them up and see if we have some extras. " ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToPosition", @"-21.6,5.0,6.2", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"13.33", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_BoxCookies", @"", @"CameraGoToPosition", @"-21.0,5.0,7.5", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"5.0", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowMapObject", @"p_SouffleOnFloor", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowMapObject", @"p_BakedGenCookies", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"DeliveryGuy", @"-26.5, 5, 8", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"DeliveryGuy", @"80", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Owner", @"-20.7,4.0,6.6", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Owner", @"120", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Protagonist", @"-18.5,4.0,6.9", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Protagonist", @"270", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterGoToPosition", @"DeliveryGuy", @"-21.5,4.0,6.5", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner", @"PS_F_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Idle0101", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"Owner", @"Speaking", @"I think these cookies might become as famous as your dad's souffles!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"DeliveryGuy", @"PS_M_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"DeliveryGuy_dialog_right", @"DL_M_Puzzled", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"DeliveryGuy", @"Speaking", @"What's the deal with those floor soo-fluffs? Five second rule?" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_LaughSmall", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"DeliveryGuy", @"Listening", @"Gross, Kai! Just take a couple of the extra cookies! You did a great job today." ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Protagonist", @"240", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist", @"F_PS_sweepUpSouffle_Simone", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"2", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"HideMapObject", @"p_SouffleOnFloor", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_SuccessMinor", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Listening", @"Owner", @"Speaking", @"Everyone did! Now let's go get some rest. Tomorrow's going to be an even bigger day!" ),
				new Q_Chapter_9( @"none", @"-", @"", @"FadeMapScene", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"1.0", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowOverlayMessage", @"The next day...", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToPosition", @"-1.2,5.0,5.4", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"10", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"1.5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"HideOverlayMessage", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Owner", @"0.4,4.0,4.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Owner", @"335", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Handyman", @"0.4,4.0,5.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Handyman", @"240", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Protagonist", @"-1.6,4.0,4.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Protagonist", @"45", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"HideMapObject", @"p_BakedGenCookies", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"HideMapObject", @"p_SouffleOnFloor", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetPosition", @"Pierre", @"-5.1,4.0,7.7", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"UnfadeMapScene", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"7", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"0.5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner", @"PS_F_Discovery", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"None", @"NotVisible", @"Owner", @"Speaking", @"Great job in here, Wes. Everything is so beautifully built. Don't you agree, Simone?" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Protagonist", @"Speaking", @"Owner", @"Listening", @"Yeah, Wes is good at his job. Which reminds me, I've got a job to do, too. In the kitchen." ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterGoToPosition", @"Protagonist", @"-19.7,4.0,6.6", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToPosition", @"-1.2,5.0,5.4", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"10", @"1.5", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"1.5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Handyman", @"190", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Handyman_dialog_right", @"DL_M_Puzzled", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"None", @"NotVisible", @"Handyman", @"Speaking", @"Why does she hate me so much?" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterGoToPosition", @"Handyman", @"8.0,4.0,6.9", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"1.5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowCharacter", @"Pierre", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterGoToPosition", @"Pierre", @"-1.6,4.0,4.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToPosition", @"-1.2,5.0,5.2", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"4.6", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Nostalgia", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"I'm not so sure 'hate' is the right word..." ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForCharacterReachedDestination", @"Pierre", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Pierre", @"85", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Owner", @"Listening", @"Bruce", @"Speaking", @"This room is looking great, but my well-honed business sense says the customers are gonna want to sit down." ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetRotation", @"Owner", @"285", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Wink", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Owner", @"Speaking", @"Bruce", @"Listening", @"I should probably argue about the tables and chairs with you, but I feel like it's been done before." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Bruce_dialog_right", @"DL_M_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"ShowDialog", @"Owner", @"Listening", @"Bruce", @"Speaking", @"Excellent. ::NAME::, what kind of furniture should we put in here?" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToPosition", @"1.8,5.0,5.8", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CameraGoToZoom", @"13.0", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Handyman", @"PS_M_RepairWorkStanding", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"WaitForTime", @"1.5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_UpgradeTables", @"Main", @"ResetObjectSetting", @"LoungeBar_Tables_New", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"0.5,5.0,6.65", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"13", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"0.4,4.0,4.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"285", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"-24, 1.81, 2.7", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"340", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"0.4,4.0,5.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"240", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"-1.6,4.0,4.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"45", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ActivateObjectReplacingMenuAndWaitForIt", @"LoungeBar_Tables", @"LoungeBar_Tables_New", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"PauseSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"Main", @"CameraGoToPosition", @"-1.2,5.0,5.7", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"5", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"0.4,4.0,4.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"285", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"0.4,4.0,5.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"220", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"-1.6,4.0,4.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"45", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Wink", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Listening", @"Owner", @"Speaking", @"Things go faster when we don't argue, but is it really more fun?" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"Owner", @"Listening", @"Arguing with you is what gets me out of bed in the morning, Margaret." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_M_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"Owner", @"Listening", @"That and a double-shot caramel soy macchiato." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_LaughSmall", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_M_Idle", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Listening", @"Owner", @"Speaking", @"You hear that, ::NAME::? We better finish decorating before Moneybags starts slamming macchiatos!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"1", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"StartSequencesIfQuestsFinished", @"ch_09_q_04", @"Ch9_Contentious", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"1.8,5.0,5.8", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"13.0", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ForceFinishCurrentSequence", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionA", @"WaitForObjectShown", @"LoungeBar_Tables_New", @"0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_HandsHipsApproval", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"None", @"NotVisible", @"White tablecloth and a candle. Classic." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionB", @"WaitForObjectShown", @"LoungeBar_Tables_New", @"1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_HandsHipsApproval", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"None", @"NotVisible", @"The gold trim on this table is eye catching. Good choice." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionC", @"WaitForObjectShown", @"LoungeBar_Tables_New", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_HandsHipsApproval", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"None", @"NotVisible", @"The detail on the bottom of this round table makes it look expensive." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_UpgradeChairs", @"Main", @"ResetObjectSetting", @"LoungeBar_Chairs_New", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"0.5,5.0,6.65", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"13", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"0.4,4.0,4.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"320", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"0.4,4.0,5.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"220", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"-1.6,4.0,4.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"45", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ActivateObjectReplacingMenuAndWaitForIt", @"LoungeBar_Chairs", @"LoungeBar_Chairs_New", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"PauseSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"1", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"StartSequencesIfQuestsFinished", @"ch_09_q_03", @"Ch9_Contentious", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"1.8,5.0,5.8", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"13.0", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ForceFinishCurrentSequence", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionA", @"WaitForObjectShown", @"LoungeBar_Chairs_New", @"0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_HandsHipsApproval", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"None", @"NotVisible", @"The white chairs look comfortable and sturdy. Nice pick." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionB", @"WaitForObjectShown", @"LoungeBar_Chairs_New", @"1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_HandsHipsApproval", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"None", @"NotVisible", @"Tufted, teal chairs. Margaret will like these." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionC", @"WaitForObjectShown", @"LoungeBar_Chairs_New", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_HandsHipsApproval", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"None", @"NotVisible", @"I have square chairs like these in my NYC penthouse. You have good taste." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_Contentious", @"Main", @"CameraGoToPosition", @"-1.2,5.0,5.7", @"5", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"5", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"0.4,4.0,4.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"320", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"0.4,4.0,5.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"240", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_M_Idle", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"Owner", @"Listening", @"It looks better in here, but there's still something missing." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"270", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Surprised", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Listening", @"Owner", @"Speaking", @"Wow, look at that! We actually agree! We need a bit more flair." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Handyman_dialog_left", @"DL_M_Puzzled", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Handyman", @"Speaking", @"None", @"NotVisible", @"Stop agreeing with each other. You two are creeping me out. " ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_LaughSmall", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Listening", @"Owner", @"Speaking", @"Should we argue about what kind of flowers to put in here?" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_M_Wink", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_M_Idle", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"Owner", @"Listening", @"Nah. ::NAME::, pick something, would ya?" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"1.8,5.0,5.8", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"13.0", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_PlaceBouquet", @"-", @"CameraGoToPosition", @"0.4,5.0,5.4", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"10", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"0.4,4.0,4.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"320", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"0.4,4.0,5.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"220", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"-1.6,4.0,4.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"45", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ActivateObjectSettingMenuAndWaitForIt", @"p_FlowerBouquet", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"PauseSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"-1.2,5.0,5.7", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"5", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Protagonist", @"-3.0,4.0,4.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Protagonist", @"90", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"DeliveryGuy", @"-4.3,4.0,5.8", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"DeliveryGuy", @"90", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterGoToPosition", @"Protagonist", @"-1.6,4.0,5.4", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterGoToPosition", @"DeliveryGuy", @"-2.2,4.0,4.8", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForCharacterReachedDestination", @"DeliveryGuy", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForCharacterReachedDestination", @"Protagonist", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"DeliveryGuy", @"90", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Protagonist", @"90", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_LookLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"You know, this reminds me of the old days. We used to have music in here every night!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Excited", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"70", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"We should get a piano! There's nothing classier than live piano in a lounge." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_right", @"DL_M_Disgusted", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Listening", @"Bruce", @"Speaking", @"Classy?! It's not classy! It's old and outdated!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Handyman", @"Speaking", @"None", @"NotVisible", @"Ah, thank god they're fighting again! Order in the universe has been restored." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_right", @"DL_M_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"None", @"NotVisible", @"Bruce", @"Speaking", @"Obviously, we should put in a DJ booth. Make this place hip enough for high rollers and their fat wallets." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy_dialog_right", @"DL_M_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"None", @"NotVisible", @"DeliveryGuy", @"Speaking", @"We need a stage! Live performers are where it's at!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Protagonist", @"Speaking", @"DeliveryGuy", @"Listening", @"I know food, but I don't know music. What do you think, ::NAME::?" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"1.0", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"1.8,5.0,5.8", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"13.0", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ForceFinishCurrentSequence", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionA", @"WaitForObjectShown", @"p_FlowerBouquet", @"1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"I love the rich pink color of these flowers!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionB", @"WaitForObjectShown", @"p_FlowerBouquet", @"0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"These blue flowers are so fragrant!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionC", @"WaitForObjectShown", @"p_FlowerBouquet", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"These red flowers are so beautiful!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_UpgradeMusic", @"Main", @"CameraGoToPosition", @"4.3,5.0,4.8", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"7.9", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"4.0,4.0,2.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"85", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"6.5,4.0,5.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"170", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"5.6,4.0,4.7", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"135", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Protagonist", @"4.3,4.0,3.6", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Protagonist", @"120", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"DeliveryGuy", @"3.9,4.0,1.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"DeliveryGuy", @"80", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ActivateObjectReplacingMenuAndWaitForIt", @"LoungeBar_StagePiano", @"LoungeBar_StagePiano_New", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"PauseSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Discovery", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_LookCenterFromRight", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"None", @"NotVisible", @"Owner", @"Speaking", @"This is wonderful! ::NAME::, you have such an eye! And an ear too, I'd bet!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_LookLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Protagonist", @"Speaking", @"None", @"NotVisible", @"Let's try out the new music spot! Kai, do you have your guitar?" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy_dialog_left", @"DL_M_LookRight", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy_dialog_left", @"DL_M_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"DeliveryGuy", @"Speaking", @"None", @"NotVisible", @"Yeah! ::NAME::, let me play you something from the old days!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"1.0", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"1.8,5.0,5.8", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"13.0", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ForceFinishCurrentSequence", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionA", @"WaitForObjectShown", @"LoungeBar_StagePiano_New", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"None", @"NotVisible", @"Yes! A DJ will be able to keep people here late, dancing, partying, buying things..." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionB", @"WaitForObjectShown", @"LoungeBar_StagePiano_New", @"0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"I love a good old-fashioned piano. So romantic!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionC", @"WaitForObjectShown", @"LoungeBar_StagePiano_New", @"1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"DeliveryGuy_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy", @"DL_M_thumbsUp", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy", @"PS_M_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy", @"DL_M_Idle", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"DeliveryGuy", @"Speaking", @"None", @"NotVisible", @"This stage is awesome! I can't wait to start a mosh pit in front of this baby." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_HaveKaiPlay", @"Main", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"4.3,5.0,4.8", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"7.9", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"4.0,4.0,2.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"180", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"6.5,4.0,5.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"180", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"5.6,4.0,4.7", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"180", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Protagonist", @"4.3,4.0,3.6", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Protagonist", @"180", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"DeliveryGuy", @"3.9,4.0,1.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"DeliveryGuy", @"120", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @".05", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterGoToPosition", @"DeliveryGuy", @"5.3,4.0,1.4", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForCharacterReachedDestination", @"DeliveryGuy", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetInActionSlot", @"DeliveryGuy", @"AS_KaiPlaysGuitarl_Kai", @"TRUE", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowMapObject", @"LoungeBar_Ceiling", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowMapObject", @"CINE_9E_KaiPlaysGuitar", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy", @"CINE_KaiPlaysGuitar", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"18.367", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"HideMapObject", @"CINE_9E_KaiPlaysGuitar", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"HideMapObject", @"LoungeBar_Ceiling", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"2", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Protagonist", @"PS_F_Waving", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Discovery", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Handyman", @"PS_M_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_HandsHipsApproval", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterGoToPosition", @"DeliveryGuy", @"3.9,4.0,1.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForCharacterReachedDestination", @"DeliveryGuy", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"DeliveryGuy", @"0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy", @"PS_M_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_LookLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Surprised", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Protagonist", @"Speaking", @"DeliveryGuy", @"Listening", @"Wow, Kai! I think the last time I heard you play was in high school. You're so much better now! " ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy_dialog_right", @"DL_M_LookRight", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy_dialog_right", @"DL_M_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Protagonist", @"Listening", @"DeliveryGuy", @"Speaking", @"Aw, thanks, Simone." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Protagonist_dialog_left", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Protagonist", @"Speaking", @"DeliveryGuy", @"Listening", @"No, seriously. I mean it... Kai, you're a true artist!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"DeliveryGuy_dialog_right", @"DL_M_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Protagonist", @"Listening", @"DeliveryGuy", @"Speaking", @"..." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"1", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"FadeMapScene", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"2", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowOverlayMessage", @"A while later in the lobby...", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"1.5", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"HideOverlayMessage", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraSetPosition", @"-7.8,5.0,19.1", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraSetZoom", @"7", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"-6.1,2.0,15.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"-5.2,2.0,15.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Protagonist", @"-4.4,2.0,17.4", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Protagonist", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"-6.4,2.0,17.0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"150", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"DeliveryGuy", @"-3.6,2.0,16.5", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"DeliveryGuy", @"170", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"UnfadeMapScene", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"LightenMapArea", @"Lobby", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Pierre", @"PS_M_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"None", @"NotVisible", @"Bruce", @"Speaking", @"The first thing we're gonna do in here is demo this flimsy staircase." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"4", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"275", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_AngryShouting", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"Bruce", @"Listening", @"It's the original focal point of the lobby!! We can't just rip it out! You wanna rip out my heart next?!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"80", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_right", @"DL_M_Disgusted", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Listening", @"Bruce", @"Speaking", @"It's a death trap! We can't risk the liability. " ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterGoToPosition", @"Handyman", @"-3.4,2.0,14.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForCharacterReachedDestination", @"Handyman", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"300", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Handyman", @"PS_M_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Handyman_dialog_right", @"DL_M_Idle", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Listening", @"Handyman", @"Speaking", @"It's true these stairs aren't up to code..." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_HandsOnHips", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Annoyed01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"Handyman", @"Listening", @"Of course, you would agree with him. You love smashing things. " ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Listening", @"Handyman", @"Speaking", @"Actually, I agree with YOU. This staircase is exquisitely built. It needs to be preserved, not torn down." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Surprised", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_right", @"DL_M_Annoyed", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Listening", @"Bruce", @"Speaking", @"You're killing me, Wes. Sigh... fine." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Listening", @"Bruce", @"Speaking", @"Alright, ::NAME::, let's refinish the staircase!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"-7.8,5.0,19.1", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"13.0", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_RefinishStaircase", @"Main", @"CameraGoToPosition", @"-7.8,5.0,19.1", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"7", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"-6.1,2.0,15.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"-5.2,2.0,15.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Protagonist", @"-4.4,2.0,17.4", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Protagonist", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"-3.4,2.0,14.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"90", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"DeliveryGuy", @"-3.6,2.0,16.5", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"DeliveryGuy", @"170", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ActivateObjectReplacingMenuAndWaitForIt", @"Lobby_Stairs", @"Lobby_Stairs_New", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"PauseSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"1", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"4", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_M_Idle", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"None", @"NotVisible", @"We'll need a new banister so customers will have something to hold onto." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"300", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Handyman_dialog_left", @"DL_M_Nostalgia", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Handyman", @"Speaking", @"None", @"NotVisible", @"That reminds me! We also need a ramp and an elevator to be fully accessible." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_LookRight", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Handyman_dialog_left", @"DL_M_Idle", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Handyman", @"Listening", @"Owner", @"Speaking", @"We have one around back! And it's in good working condition." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_LookLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Bruce_dialog_left", @"DL_M_Annoyed", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Speaking", @"Owner", @"Listening", @"Great! In that case, let's finish this expensive and unnecessary staircase." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"275", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Excited", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Bruce", @"Listening", @"Owner", @"Speaking", @"Stop it, Bruce! You heard Wes. The staircase is a treasure!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"-7.8,5.0,19.1", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"9", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ForceFinishCurrentSequence", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionA", @"WaitForObjectShown", @"Lobby_Stairs_New", @"0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"I love the detail on these stairs! The center pattern is gorgeous!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionB", @"WaitForObjectShown", @"Lobby_Stairs_New", @"1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"The dark marble stairs look elegant!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionC", @"WaitForObjectShown", @"Lobby_Stairs_New", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"These stairs have a rich satin finish!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_InstallBanister", @"Main", @"CameraGoToPosition", @"-7.8,5.0,19.1", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"7", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"-6.1,2.0,15.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"-5.2,2.0,15.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Protagonist", @"-4.4,2.0,17.4", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Protagonist", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"-3.4,2.0,14.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"300", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"DeliveryGuy", @"-3.6,2.0,16.5", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"DeliveryGuy", @"170", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ActivateObjectReplacingMenuAndWaitForIt", @"Lobby_StairsBanister", @"Lobby_StairsBanister_New", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"PauseSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"1", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"4", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"Just some finishing touches, and we'll be all set! " ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Idle01", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"::NAME::, what kind of pillars do you think go best with our beautifully refinished stairs?" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"-7.8,5.0,19.1", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"9", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ForceFinishCurrentSequence", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionA", @"WaitForObjectShown", @"Lobby_StairsBanister_New", @"0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"I love the dark metal detailing and polished wood of this banister." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionB", @"WaitForObjectShown", @"Lobby_StairsBanister_New", @"1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"The brass detail on this banister is so lovely!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionC", @"WaitForObjectShown", @"Lobby_StairsBanister_New", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"A glass banister that lights up?! So edgy!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"Ch9_ChoosePillars", @"Main", @"CameraGoToPosition", @"-7.8,5.0,19.1", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"EnableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"7", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Pierre", @"-6.1,2.0,15.2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Pierre", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Owner", @"-5.2,2.0,15.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Owner", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Protagonist", @"-4.4,2.0,17.4", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Protagonist", @"160", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"Handyman", @"-3.4,2.0,14.1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"Handyman", @"300", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetPosition", @"DeliveryGuy", @"-3.6,2.0,16.5", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetRotation", @"DeliveryGuy", @"170", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ActivateObjectReplacingMenuAndWaitForIt", @"Lobby_Columns", @"Lobby_Columns_New", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"PauseSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"WaitForTime", @"1", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"4", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterGoToPosition", @"Owner", @"-4.2,2.0,14.5", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_LookRight", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Handyman_dialog_left", @"DL_M_LookLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_right", @"DL_F_Happy", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"Handyman", @"Listening", @"Thanks for backing me up, Wes." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Handyman", @"PS_M_SpeakingwithHandgesture", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Listening", @"Handyman", @"Speaking", @"I just tell it like it is. Restoration is one of my passions." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Listening", @"Handyman", @"Speaking", @"And the more time I spend at the Tangled Vines, the more I understand what it has to offer." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Listening", @"Handyman", @"Speaking", @"Some things aren't meant to be spackled over or smashed. " ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_F_Nostalgia", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"Handyman", @"Listening", @"True, but I'm starting to see the value of starting fresh... sometimes." ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToPosition", @"-7.8,5.0,19.1", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CameraGoToZoom", @"9", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"DisableCinematicMode", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ForceFinishCurrentSequence", @"", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionA", @"WaitForObjectShown", @"Lobby_Columns_New", @"0", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"Yep! Those pillars look sturdy!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionB", @"WaitForObjectShown", @"Lobby_Columns_New", @"1", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"Yep! Those pillars looks sturdy!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"DecisionC", @"WaitForObjectShown", @"Lobby_Columns_New", @"2", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"", @"CharacterSetAnimation", @"Owner_dialog_left", @"DL_LookCenterFromLeft", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"CharacterSetAnimation", @"Owner", @"PS_F_Success", @"", @"", @"" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ShowDialog", @"Owner", @"Speaking", @"None", @"NotVisible", @"Yep! Those pillars looks sturdy!" ),
				new Q_Chapter_9( @"none", @"-", @"-", @"ResumeSubsequence", @"Main", @"", @"", @"", @"" )
			};
		}
		
		/// <summary>
		/// Creates a new SheetEnumerator on every call, so two foreach loops over the same sheet
		/// keep separate positions. The enumerator holds a reference to the sheet, not a copy of
		/// the rows.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator () {
			// The enumerator gets the sheet rather than _rows. If Init swaps the array partway
			// through a loop, the remaining steps bound-check against the new array and read from
			// it, not from the array the loop started on.
			return new SheetEnumerator( this );
		}  
			
		/// <summary>
		/// Nested, and therefore private by default, which lets it read the sheet's private _rows
		/// field. It starts positioned before the first element, as the IEnumerator contract
		/// expects.
		/// </summary>
		class SheetEnumerator : System.Collections.IEnumerator
		{
			/// <summary>
			/// The sheet being walked, set once in the constructor. Each step reads this sheet's
			/// current _rows through this reference.
			/// </summary>
			private SheetQ_Chapter_9 t;
			/// <summary>
			/// Index of the current row. The value -1 means before the first row, which is the
			/// state both construction and Reset leave it in.
			/// </summary>
			int idx = -1;
			/// <summary>
			/// Stores the sheet without checking it. A null sheet only shows up as a
			/// NullReferenceException on the first MoveNext, when t._rows.Length is read.
			/// </summary>
			public SheetEnumerator( SheetQ_Chapter_9 t ) {
				this.t = t;
			}
			/// <summary>
			/// Advances only while a next row exists. With 659 rows, the first call moves idx from
			/// -1 to 0 and returns true. The call that finds idx at 658 fails the test 658 &lt; 658
			/// and returns false, leaving idx at 658. On an empty array, Length-1 is -1, so the
			/// very first call returns false.
			/// </summary>
			public bool MoveNext ()
			{
				// The test compares against Length-1 before incrementing, so idx never passes the
				// last valid index. Once MoveNext has returned false, later calls keep returning
				// false, and Current still yields the last row instead of throwing.
				if( idx < t._rows.Length-1 ) {
					// Moves to the next slot only after the bound test has confirmed that the slot
					// exists.
					idx += 1;
					return true;
				} 
				// Reached when idx already sits on the last row, or when the array is empty. idx
				// is left unchanged.
				return false;
			}
			/// <summary>
			/// Moves the position back to before the first row so enumeration can start over. The
			/// sheet and its array are not touched.
			/// </summary>
			public void Reset ()
			{
				idx = -1;
			}
			/// <summary>
			/// Returns the row at idx as object. Read before the first MoveNext, or right after
			/// Reset, idx is -1 and the array access throws IndexOutOfRangeException.
			/// </summary>
			public object Current
			{
				// Indexes the sheet's current _rows field. If Init has replaced the array since
				// the last MoveNext, this reads the new array at the same position.
				get{ return t._rows[ idx ]; }
			}
		}  		
		
		/// <summary>
		/// Number of slots in _rows: 659 with the constructor's array and 659 after Init. Use it as
		/// the loop bound with the int indexer. It says nothing about whether the slots are filled.
		/// </summary>
		public int Length {
			get{ return _rows.Length; }
		}
			
		/// <summary>
		/// Reads the array directly with no range check of its own. Valid indexes are 0 through
		/// Length-1, and any other index throws IndexOutOfRangeException. For example, this[213]
		/// returns the same object as the property none213.
		/// </summary>
		public Q_Chapter_9 this[ int index ]
		{
			get{ return _rows[ index ]; }
		}   	

		/// <summary>
		/// Finds a row by its lineId value, scanning from index 0 and returning the first match, so
		/// when ids repeat only the earliest such row can be reached this way. Init passes "none"
		/// as the first argument of every row, the column labeled LineId. If that is the value
		/// lineId holds, this["none"] returns _rows[0] after one comparison, and any other id
		/// returns null after 659 comparisons.
		/// </summary>
		public Q_Chapter_9 this[ string id ]
		{
			get{
				// Linear scan with no index built in advance, so each lookup costs up to Length
				// comparisons.
				for(int i=0; i<_rows.Length; i++) {
					// Uses == rather than a custom comparer, so when lineId is a string the match
					// is exact and case-sensitive. On a null slot, which is the case before Init,
					// reading lineId throws here.
					if( _rows[i].lineId == id ) {
						// Returns at the first match, which is why any later rows with the same id
						// are never returned by this indexer.
						return _rows[i];
					}
				}
				// A missing id gives null, not an exception, so callers must check the result
				// before using it.
				return null;
			}
		}

		/// <summary>
		/// Runs the same scan as the string indexer but reports only whether a match exists. Once
		/// Init has filled every slot, ContainsKey(k) is true exactly when this[k] returns a row.
		/// </summary>
		public bool ContainsKey( string key ) {
			for(int i=0; i<_rows.Length; i++) {
				// Stops at the first match. A key that no row carries costs a full pass of 659
				// comparisons.
				if( _rows[i].lineId == key ) return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the live internal array, not a copy. Writing into it changes what the indexers,
		/// properties, enumerator and Random return. That lasts until Init assigns a new array,
		/// after which the caller's reference still points to the old one.
		/// </summary>
		public Q_Chapter_9[] ToArray() {
			return _rows;
		}

		/// <summary>
		/// Picks a slot with Unity's integer Random.Range, whose upper bound is exclusive, so the
		/// index runs from 0 to Length-1, that is, 0 to 658 for 659 rows. It draws from Unity's
		/// shared random state, so seeding that state elsewhere makes the pick repeatable. Before
		/// Init it returns null.
		/// </summary>
		public Q_Chapter_9 Random() { return _rows[ UnityEngine.Random.Range( 0, _rows.Length ) ]; }


		/// <summary>
		/// Fixed-index accessor for slot 0, the CameraGoToPosition row that opens the Ch9_Intro
		/// block. Each of these properties indexes _rows directly. Each returns null before Init
		/// and throws IndexOutOfRangeException if _rows ever holds fewer slots than its index plus
		/// one. The names reuse the shared LineId "none" and append the slot number, padded to two
		/// digits below 10.
		/// </summary>
		public Q_Chapter_9 none { get{ return _rows[0]; } } 
		/// <summary>
		/// Slot 1, the EnableCinematicMode row that follows the intro's opening camera move. Every
		/// named block in Init has this command within its first two rows.
		/// </summary>
		public Q_Chapter_9 none01 { get{ return _rows[1]; } } 
		/// <summary>
		/// Slot 2 holds CameraGoToZoom with Arg1 "4.2" and Arg2 "2". Both stay strings in this
		/// class, and any conversion to numbers happens in whatever code reads the row.
		/// </summary>
		public Q_Chapter_9 none02 { get{ return _rows[2]; } } 
		/// <summary>
		/// Slot 3, ShowMapObject for p_SouffleOnFloor. The same object is shown again near the
		/// start of the next two blocks, at slots 68 and 118, and hidden at slots 139 and 158.
		/// </summary>
		public Q_Chapter_9 none03 { get{ return _rows[3]; } } 
		/// <summary>
		/// Slot 4, CharacterSetInActionSlot with Arg3 "FALSE". The flag is uppercase text, matching
		/// the "TRUE" spelling used at slots 69, 89 and 437.
		/// </summary>
		public Q_Chapter_9 none04 { get{ return _rows[4]; } } 
		public Q_Chapter_9 none05 { get{ return _rows[5]; } } 
		public Q_Chapter_9 none06 { get{ return _rows[6]; } } 
		public Q_Chapter_9 none07 { get{ return _rows[7]; } } 
		/// <summary>
		/// Slot 8 sets a position with the triple "-3.3, 5.0, 4.9", which has spaces after the
		/// commas, and slot 10 uses the same spacing. Slot 0's triple has no spaces, so both
		/// spellings occur in one block.
		/// </summary>
		public Q_Chapter_9 none08 { get{ return _rows[8]; } } 
		public Q_Chapter_9 none09 { get{ return _rows[9]; } } 
		public Q_Chapter_9 none10 { get{ return _rows[10]; } } 
		public Q_Chapter_9 none11 { get{ return _rows[11]; } } 
		public Q_Chapter_9 none12 { get{ return _rows[12]; } } 
		public Q_Chapter_9 none13 { get{ return _rows[13]; } } 
		/// <summary>
		/// Slot 14, a HideCharacter row. The sheet has two HideCharacter rows, here and at slot 38,
		/// and three ShowCharacter rows, at slots 39, 40 and 177.
		/// </summary>
		public Q_Chapter_9 none14 { get{ return _rows[14]; } } 
		public Q_Chapter_9 none15 { get{ return _rows[15]; } } 
		/// <summary>
		/// Slot 16, the first WaitForTime row, with "1.5" in Arg1 and the other four arguments
		/// empty, the layout every WaitForTime row in the sheet follows.
		/// </summary>
		public Q_Chapter_9 none16 { get{ return _rows[16]; } } 
		public Q_Chapter_9 none17 { get{ return _rows[17]; } } 
		public Q_Chapter_9 none18 { get{ return _rows[18]; } } 
		/// <summary>
		/// Slot 19, the first ShowDialog row. It fills all five arguments: two pairs of character
		/// and state, then the line of text. The ShowDialog rows in the sheet use this
		/// five-argument layout.
		/// </summary>
		public Q_Chapter_9 none19 { get{ return _rows[19]; } } 
		public Q_Chapter_9 none20 { get{ return _rows[20]; } } 
		public Q_Chapter_9 none21 { get{ return _rows[21]; } } 
		/// <summary>
		/// Slot 22 sets an animation whose Arg1 joins a character token with the suffix
		/// _dialog_right, while slot 21, just before it, names the character alone. Both forms
		/// recur through the sheet, and the animation names in Arg2 differ between them.
		/// </summary>
		public Q_Chapter_9 none22 { get{ return _rows[22]; } } 
		public Q_Chapter_9 none23 { get{ return _rows[23]; } } 
		public Q_Chapter_9 none24 { get{ return _rows[24]; } } 
		public Q_Chapter_9 none25 { get{ return _rows[25]; } } 
		public Q_Chapter_9 none26 { get{ return _rows[26]; } } 
		public Q_Chapter_9 none27 { get{ return _rows[27]; } } 
		public Q_Chapter_9 none28 { get{ return _rows[28]; } } 
		public Q_Chapter_9 none29 { get{ return _rows[29]; } } 
		public Q_Chapter_9 none30 { get{ return _rows[30]; } } 
		public Q_Chapter_9 none31 { get{ return _rows[31]; } } 
		/// <summary>
		/// Slot 32 is the first of two CharacterGoToPosition rows issued back to back, at 32 and
		/// 33. No WaitForCharacterReachedDestination row follows either of them.
		/// </summary>
		public Q_Chapter_9 none32 { get{ return _rows[32]; } } 
		public Q_Chapter_9 none33 { get{ return _rows[33]; } } 
		public Q_Chapter_9 none34 { get{ return _rows[34]; } } 
		public Q_Chapter_9 none35 { get{ return _rows[35]; } } 
		public Q_Chapter_9 none36 { get{ return _rows[36]; } } 
		/// <summary>
		/// Slot 37, the StartChapter row, carrying a number and a title as Arg1 and Arg2. It sits
		/// inside Ch9_Intro rather than at its start, with 37 rows of setup and dialog before it.
		/// </summary>
		public Q_Chapter_9 none37 { get{ return _rows[37]; } } 
		public Q_Chapter_9 none38 { get{ return _rows[38]; } } 
		public Q_Chapter_9 none39 { get{ return _rows[39]; } } 
		public Q_Chapter_9 none40 { get{ return _rows[40]; } } 
		public Q_Chapter_9 none41 { get{ return _rows[41]; } } 
		public Q_Chapter_9 none42 { get{ return _rows[42]; } } 
		public Q_Chapter_9 none43 { get{ return _rows[43]; } } 
		public Q_Chapter_9 none44 { get{ return _rows[44]; } } 
		public Q_Chapter_9 none45 { get{ return _rows[45]; } } 
		/// <summary>
		/// Slot 46, the first WaitForCharacterReachedDestination row. It and slot 47 follow the
		/// CharacterGoToPosition rows at 43 and 44 for the same two characters, so each of those
		/// moves is matched by a wait.
		/// </summary>
		public Q_Chapter_9 none46 { get{ return _rows[46]; } } 
		public Q_Chapter_9 none47 { get{ return _rows[47]; } } 
		public Q_Chapter_9 none48 { get{ return _rows[48]; } } 
		public Q_Chapter_9 none49 { get{ return _rows[49]; } } 
		public Q_Chapter_9 none50 { get{ return _rows[50]; } } 
		public Q_Chapter_9 none51 { get{ return _rows[51]; } } 
		public Q_Chapter_9 none52 { get{ return _rows[52]; } } 
		public Q_Chapter_9 none53 { get{ return _rows[53]; } } 
		public Q_Chapter_9 none54 { get{ return _rows[54]; } } 
		public Q_Chapter_9 none55 { get{ return _rows[55]; } } 
		public Q_Chapter_9 none56 { get{ return _rows[56]; } } 
		public Q_Chapter_9 none57 { get{ return _rows[57]; } } 
		public Q_Chapter_9 none58 { get{ return _rows[58]; } } 
		public Q_Chapter_9 none59 { get{ return _rows[59]; } } 
		public Q_Chapter_9 none60 { get{ return _rows[60]; } } 
		public Q_Chapter_9 none61 { get{ return _rows[61]; } } 
		public Q_Chapter_9 none62 { get{ return _rows[62]; } } 
		public Q_Chapter_9 none63 { get{ return _rows[63]; } } 
		/// <summary>
		/// Slot 64, DisableCinematicMode, the last row of Ch9_Intro. The next slot starts a new
		/// named block.
		/// </summary>
		public Q_Chapter_9 none64 { get{ return _rows[64]; } } 
		/// <summary>
		/// Slot 65 opens Ch9_MakeCookies. Block starts are marked only by a SequenceId other than
		/// "-", so a block's extent is found by scanning forward to the next named row, here slot
		/// 115.
		/// </summary>
		public Q_Chapter_9 none65 { get{ return _rows[65]; } } 
		public Q_Chapter_9 none66 { get{ return _rows[66]; } } 
		public Q_Chapter_9 none67 { get{ return _rows[67]; } } 
		public Q_Chapter_9 none68 { get{ return _rows[68]; } } 
		/// <summary>
		/// Slot 69, CharacterSetInActionSlot with Arg3 "TRUE", where the two action-slot rows in
		/// the intro passed "FALSE".
		/// </summary>
		public Q_Chapter_9 none69 { get{ return _rows[69]; } } 
		public Q_Chapter_9 none70 { get{ return _rows[70]; } } 
		public Q_Chapter_9 none71 { get{ return _rows[71]; } } 
		public Q_Chapter_9 none72 { get{ return _rows[72]; } } 
		public Q_Chapter_9 none73 { get{ return _rows[73]; } } 
		public Q_Chapter_9 none74 { get{ return _rows[74]; } } 
		public Q_Chapter_9 none75 { get{ return _rows[75]; } } 
		/// <summary>
		/// Slot 76, PlayMapObjectAnimation, with Arg1 naming a map object and Arg2 the animation. A
		/// second row of this kind at slot 92 targets the same object with a different animation
		/// name.
		/// </summary>
		public Q_Chapter_9 none76 { get{ return _rows[76]; } } 
		/// <summary>
		/// Slot 77, WaitForTime "10", the longest wait in the sheet apart from the "18.367" at slot
		/// 441.
		/// </summary>
		public Q_Chapter_9 none77 { get{ return _rows[77]; } } 
		public Q_Chapter_9 none78 { get{ return _rows[78]; } } 
		public Q_Chapter_9 none79 { get{ return _rows[79]; } } 
		public Q_Chapter_9 none80 { get{ return _rows[80]; } } 
		/// <summary>
		/// Slot 81, FadeMapScene. Its matching UnfadeMapScene is at slot 88, with an overlay
		/// message shown at 83 and hidden at 85 in between. The sheet pairs fades and unfades this
		/// way three times: 81 with 88, 144 with 160, and 464 with 482.
		/// </summary>
		public Q_Chapter_9 none81 { get{ return _rows[81]; } } 
		public Q_Chapter_9 none82 { get{ return _rows[82]; } } 
		public Q_Chapter_9 none83 { get{ return _rows[83]; } } 
		public Q_Chapter_9 none84 { get{ return _rows[84]; } } 
		public Q_Chapter_9 none85 { get{ return _rows[85]; } } 
		public Q_Chapter_9 none86 { get{ return _rows[86]; } } 
		public Q_Chapter_9 none87 { get{ return _rows[87]; } } 
		/// <summary>
		/// Slot 88, the unfade that closes the first fade pair. The position and rotation rows just
		/// before it run while the scene is still faded.
		/// </summary>
		public Q_Chapter_9 none88 { get{ return _rows[88]; } } 
		/// <summary>
		/// Slot 89, CharacterGoToActionSlot, the only row in the sheet with this command. It takes
		/// a character, an action-slot name and the "TRUE" flag, the same three arguments as
		/// CharacterSetInActionSlot.
		/// </summary>
		public Q_Chapter_9 none89 { get{ return _rows[89]; } } 
		/// <summary>
		/// Slot 90 waits for the same character that slot 89 moved, so the oven animation rows that
		/// follow start only after the wait.
		/// </summary>
		public Q_Chapter_9 none90 { get{ return _rows[90]; } } 
		public Q_Chapter_9 none91 { get{ return _rows[91]; } } 
		public Q_Chapter_9 none92 { get{ return _rows[92]; } } 
		public Q_Chapter_9 none93 { get{ return _rows[93]; } } 
		/// <summary>
		/// Slot 94, ShowMapObject for p_BakedGenCookies. It is shown again at slot 119 and hidden
		/// at slot 157.
		/// </summary>
		public Q_Chapter_9 none94 { get{ return _rows[94]; } } 
		public Q_Chapter_9 none95 { get{ return _rows[95]; } } 
		public Q_Chapter_9 none96 { get{ return _rows[96]; } } 
		public Q_Chapter_9 none97 { get{ return _rows[97]; } } 
		public Q_Chapter_9 none98 { get{ return _rows[98]; } } 
		public Q_Chapter_9 none99 { get{ return _rows[99]; } } 
		public Q_Chapter_9 none100 { get{ return _rows[100]; } } 
		public Q_Chapter_9 none101 { get{ return _rows[101]; } } 
		public Q_Chapter_9 none102 { get{ return _rows[102]; } } 
		public Q_Chapter_9 none103 { get{ return _rows[103]; } } 
		public Q_Chapter_9 none104 { get{ return _rows[104]; } } 
		public Q_Chapter_9 none105 { get{ return _rows[105]; } } 
		public Q_Chapter_9 none106 { get{ return _rows[106]; } } 
		public Q_Chapter_9 none107 { get{ return _rows[107]; } } 
		public Q_Chapter_9 none108 { get{ return _rows[108]; } } 
		public Q_Chapter_9 none109 { get{ return _rows[109]; } } 
		public Q_Chapter_9 none110 { get{ return _rows[110]; } } 
		public Q_Chapter_9 none111 { get{ return _rows[111]; } } 
		public Q_Chapter_9 none112 { get{ return _rows[112]; } } 
		public Q_Chapter_9 none113 { get{ return _rows[113]; } } 
		/// <summary>
		/// Slot 114, DisableCinematicMode, the last row of Ch9_MakeCookies and the slot just before
		/// the next named block.
		/// </summary>
		public Q_Chapter_9 none114 { get{ return _rows[114]; } } 
		/// <summary>
		/// Slot 115 opens Ch9_BoxCookies, which runs to slot 199 and contains a fade, an overlay
		/// and a second scene. Its SubSequenceId column is empty throughout except at slot 192,
		/// which carries "-".
		/// </summary>
		public Q_Chapter_9 none115 { get{ return _rows[115]; } } 
		public Q_Chapter_9 none116 { get{ return _rows[116]; } } 
		public Q_Chapter_9 none117 { get{ return _rows[117]; } } 
		public Q_Chapter_9 none118 { get{ return _rows[118]; } } 
		public Q_Chapter_9 none119 { get{ return _rows[119]; } } 
		public Q_Chapter_9 none120 { get{ return _rows[120]; } } 
		public Q_Chapter_9 none121 { get{ return _rows[121]; } } 
		public Q_Chapter_9 none122 { get{ return _rows[122]; } } 
		public Q_Chapter_9 none123 { get{ return _rows[123]; } } 
		public Q_Chapter_9 none124 { get{ return _rows[124]; } } 
		public Q_Chapter_9 none125 { get{ return _rows[125]; } } 
		public Q_Chapter_9 none126 { get{ return _rows[126]; } } 
		public Q_Chapter_9 none127 { get{ return _rows[127]; } } 
		public Q_Chapter_9 none128 { get{ return _rows[128]; } } 
		public Q_Chapter_9 none129 { get{ return _rows[129]; } } 
		public Q_Chapter_9 none130 { get{ return _rows[130]; } } 
		public Q_Chapter_9 none131 { get{ return _rows[131]; } } 
		public Q_Chapter_9 none132 { get{ return _rows[132]; } } 
		public Q_Chapter_9 none133 { get{ return _rows[133]; } } 
		public Q_Chapter_9 none134 { get{ return _rows[134]; } } 
		public Q_Chapter_9 none135 { get{ return _rows[135]; } } 
		public Q_Chapter_9 none136 { get{ return _rows[136]; } } 
		public Q_Chapter_9 none137 { get{ return _rows[137]; } } 
		public Q_Chapter_9 none138 { get{ return _rows[138]; } } 
		public Q_Chapter_9 none139 { get{ return _rows[139]; } } 
		public Q_Chapter_9 none140 { get{ return _rows[140]; } } 
		public Q_Chapter_9 none141 { get{ return _rows[141]; } } 
		public Q_Chapter_9 none142 { get{ return _rows[142]; } } 
		public Q_Chapter_9 none143 { get{ return _rows[143]; } } 
		public Q_Chapter_9 none144 { get{ return _rows[144]; } } 
		public Q_Chapter_9 none145 { get{ return _rows[145]; } } 
		/// <summary>
		/// Slot 146, ShowOverlayMessage, with the displayed text in Arg1. Its HideOverlayMessage
		/// comes four slots later, at 150.
		/// </summary>
		public Q_Chapter_9 none146 { get{ return _rows[146]; } } 
		/// <summary>
		/// Slot 147, CameraGoToPosition with an empty Arg2, unlike most camera moves, which pass
		/// "2". Slot 148 does the same for CameraGoToZoom. Both run while the scene is faded,
		/// between 144 and 160.
		/// </summary>
		public Q_Chapter_9 none147 { get{ return _rows[147]; } } 
		public Q_Chapter_9 none148 { get{ return _rows[148]; } } 
		public Q_Chapter_9 none149 { get{ return _rows[149]; } } 
		public Q_Chapter_9 none150 { get{ return _rows[150]; } } 
		public Q_Chapter_9 none151 { get{ return _rows[151]; } } 
		public Q_Chapter_9 none152 { get{ return _rows[152]; } } 
		public Q_Chapter_9 none153 { get{ return _rows[153]; } } 
		public Q_Chapter_9 none154 { get{ return _rows[154]; } } 
		public Q_Chapter_9 none155 { get{ return _rows[155]; } } 
		public Q_Chapter_9 none156 { get{ return _rows[156]; } } 
		public Q_Chapter_9 none157 { get{ return _rows[157]; } } 
		public Q_Chapter_9 none158 { get{ return _rows[158]; } } 
		public Q_Chapter_9 none159 { get{ return _rows[159]; } } 
		public Q_Chapter_9 none160 { get{ return _rows[160]; } } 
		public Q_Chapter_9 none161 { get{ return _rows[161]; } } 
		public Q_Chapter_9 none162 { get{ return _rows[162]; } } 
		public Q_Chapter_9 none163 { get{ return _rows[163]; } } 
		public Q_Chapter_9 none164 { get{ return _rows[164]; } } 
		/// <summary>
		/// Slot 165, a ShowDialog row whose first pair is "None" and "NotVisible", with the
		/// speaking character in Arg3 and Arg4. Later one-sided lines put the "None" pair on either
		/// side.
		/// </summary>
		public Q_Chapter_9 none165 { get{ return _rows[165]; } } 
		public Q_Chapter_9 none166 { get{ return _rows[166]; } } 
		public Q_Chapter_9 none167 { get{ return _rows[167]; } } 
		public Q_Chapter_9 none168 { get{ return _rows[168]; } } 
		/// <summary>
		/// Slot 169, a camera move with Arg2 "2", made just after the CharacterGoToPosition at 168.
		/// No wait separates the two rows.
		/// </summary>
		public Q_Chapter_9 none169 { get{ return _rows[169]; } } 
		/// <summary>
		/// Slot 170, CameraGoToZoom with Arg2 "1.5" instead of "2", followed directly by a
		/// WaitForTime of "1.5" at 171.
		/// </summary>
		public Q_Chapter_9 none170 { get{ return _rows[170]; } } 
		public Q_Chapter_9 none171 { get{ return _rows[171]; } } 
		public Q_Chapter_9 none172 { get{ return _rows[172]; } } 
		public Q_Chapter_9 none173 { get{ return _rows[173]; } } 
		public Q_Chapter_9 none174 { get{ return _rows[174]; } } 
		public Q_Chapter_9 none175 { get{ return _rows[175]; } } 
		public Q_Chapter_9 none176 { get{ return _rows[176]; } } 
		public Q_Chapter_9 none177 { get{ return _rows[177]; } } 
		public Q_Chapter_9 none178 { get{ return _rows[178]; } } 
		public Q_Chapter_9 none179 { get{ return _rows[179]; } } 
		public Q_Chapter_9 none180 { get{ return _rows[180]; } } 
		public Q_Chapter_9 none181 { get{ return _rows[181]; } } 
		public Q_Chapter_9 none182 { get{ return _rows[182]; } } 
		public Q_Chapter_9 none183 { get{ return _rows[183]; } } 
		public Q_Chapter_9 none184 { get{ return _rows[184]; } } 
		public Q_Chapter_9 none185 { get{ return _rows[185]; } } 
		public Q_Chapter_9 none186 { get{ return _rows[186]; } } 
		public Q_Chapter_9 none187 { get{ return _rows[187]; } } 
		public Q_Chapter_9 none188 { get{ return _rows[188]; } } 
		public Q_Chapter_9 none189 { get{ return _rows[189]; } } 
		public Q_Chapter_9 none190 { get{ return _rows[190]; } } 
		public Q_Chapter_9 none191 { get{ return _rows[191]; } } 
		/// <summary>
		/// Slot 192, the first row whose SubSequenceId is "-" instead of empty. From slot 200 on,
		/// most rows use "-" in that column.
		/// </summary>
		public Q_Chapter_9 none192 { get{ return _rows[192]; } } 
		public Q_Chapter_9 none193 { get{ return _rows[193]; } } 
		public Q_Chapter_9 none194 { get{ return _rows[194]; } } 
		public Q_Chapter_9 none195 { get{ return _rows[195]; } } 
		public Q_Chapter_9 none196 { get{ return _rows[196]; } } 
		public Q_Chapter_9 none197 { get{ return _rows[197]; } } 
		public Q_Chapter_9 none198 { get{ return _rows[198]; } } 
		/// <summary>
		/// Slot 199, a WaitForTime of "1.5" placed after DisableCinematicMode as the last row of
		/// Ch9_BoxCookies.
		/// </summary>
		public Q_Chapter_9 none199 { get{ return _rows[199]; } } 
		/// <summary>
		/// Slot 200 opens Ch9_UpgradeTables and is the first row with SubSequenceId "Main". Its
		/// command, ResetObjectSetting, names LoungeBar_Tables_New, the same object the menu at
		/// slot 212 offers and the Decision rows later wait on.
		/// </summary>
		public Q_Chapter_9 none200 { get{ return _rows[200]; } } 
		public Q_Chapter_9 none201 { get{ return _rows[201]; } } 
		public Q_Chapter_9 none202 { get{ return _rows[202]; } } 
		public Q_Chapter_9 none203 { get{ return _rows[203]; } } 
		public Q_Chapter_9 none204 { get{ return _rows[204]; } } 
		public Q_Chapter_9 none205 { get{ return _rows[205]; } } 
		public Q_Chapter_9 none206 { get{ return _rows[206]; } } 
		public Q_Chapter_9 none207 { get{ return _rows[207]; } } 
		public Q_Chapter_9 none208 { get{ return _rows[208]; } } 
		public Q_Chapter_9 none209 { get{ return _rows[209]; } } 
		public Q_Chapter_9 none210 { get{ return _rows[210]; } } 
		public Q_Chapter_9 none211 { get{ return _rows[211]; } } 
		/// <summary>
		/// Slot 212, ActivateObjectReplacingMenuAndWaitForIt, with Arg1 the current object and Arg2
		/// its replacement. Here both are LoungeBar_Tables forms.
		/// </summary>
		public Q_Chapter_9 none212 { get{ return _rows[212]; } } 
		/// <summary>
		/// Slot 213, PauseSubsequence "Main", directly after the menu row, as after every menu row
		/// in the sheet.
		/// </summary>
		public Q_Chapter_9 none213 { get{ return _rows[213]; } } 
		/// <summary>
		/// Slot 214 is the first row after the pause, and its SubSequenceId column names "Main"
		/// again. It starts the rows that follow the menu, which run through slot 238.
		/// </summary>
		public Q_Chapter_9 none214 { get{ return _rows[214]; } } 
		public Q_Chapter_9 none215 { get{ return _rows[215]; } } 
		public Q_Chapter_9 none216 { get{ return _rows[216]; } } 
		public Q_Chapter_9 none217 { get{ return _rows[217]; } } 
		public Q_Chapter_9 none218 { get{ return _rows[218]; } } 
		public Q_Chapter_9 none219 { get{ return _rows[219]; } } 
		public Q_Chapter_9 none220 { get{ return _rows[220]; } } 
		public Q_Chapter_9 none221 { get{ return _rows[221]; } } 
		public Q_Chapter_9 none222 { get{ return _rows[222]; } } 
		public Q_Chapter_9 none223 { get{ return _rows[223]; } } 
		public Q_Chapter_9 none224 { get{ return _rows[224]; } } 
		public Q_Chapter_9 none225 { get{ return _rows[225]; } } 
		public Q_Chapter_9 none226 { get{ return _rows[226]; } } 
		public Q_Chapter_9 none227 { get{ return _rows[227]; } } 
		public Q_Chapter_9 none228 { get{ return _rows[228]; } } 
		public Q_Chapter_9 none229 { get{ return _rows[229]; } } 
		public Q_Chapter_9 none230 { get{ return _rows[230]; } } 
		public Q_Chapter_9 none231 { get{ return _rows[231]; } } 
		public Q_Chapter_9 none232 { get{ return _rows[232]; } } 
		public Q_Chapter_9 none233 { get{ return _rows[233]; } } 
		/// <summary>
		/// Slot 234, StartSequencesIfQuestsFinished, with Arg1 a quest id and Arg2
		/// "Ch9_Contentious", the SequenceId of the block that starts at slot 289. Slot 269 uses
		/// the same command and the same target with a different quest id.
		/// </summary>
		public Q_Chapter_9 none234 { get{ return _rows[234]; } } 
		public Q_Chapter_9 none235 { get{ return _rows[235]; } } 
		public Q_Chapter_9 none236 { get{ return _rows[236]; } } 
		public Q_Chapter_9 none237 { get{ return _rows[237]; } } 
		/// <summary>
		/// Slot 238, ForceFinishCurrentSequence, the row just before the DecisionA header at 239.
		/// The same pairing comes before each DecisionA in the sheet.
		/// </summary>
		public Q_Chapter_9 none238 { get{ return _rows[238]; } } 
		/// <summary>
		/// Slot 239, the DecisionA header: WaitForObjectShown on LoungeBar_Tables_New with Arg2
		/// "0". DecisionB at 244 and DecisionC at 249 use "1" and "2" for the same object, and each
		/// of the three blocks is five rows long.
		/// </summary>
		public Q_Chapter_9 none239 { get{ return _rows[239]; } } 
		/// <summary>
		/// Slot 240 follows a Decision header and has an empty SubSequenceId, while the three rows
		/// after it use "-". Every Decision block in the sheet repeats this layout in its second
		/// row.
		/// </summary>
		public Q_Chapter_9 none240 { get{ return _rows[240]; } } 
		public Q_Chapter_9 none241 { get{ return _rows[241]; } } 
		public Q_Chapter_9 none242 { get{ return _rows[242]; } } 
		/// <summary>
		/// Slot 243, ResumeSubsequence "Main", closing DecisionA. Every Decision block ends with
		/// this row, naming the same "Main" that the pause at 213 named.
		/// </summary>
		public Q_Chapter_9 none243 { get{ return _rows[243]; } } 
		/// <summary>
		/// Slot 244, the DecisionB header for the tables, waiting on LoungeBar_Tables_New with Arg2
		/// "1".
		/// </summary>
		public Q_Chapter_9 none244 { get{ return _rows[244]; } } 
		public Q_Chapter_9 none245 { get{ return _rows[245]; } } 
		public Q_Chapter_9 none246 { get{ return _rows[246]; } } 
		public Q_Chapter_9 none247 { get{ return _rows[247]; } } 
		public Q_Chapter_9 none248 { get{ return _rows[248]; } } 
		/// <summary>
		/// Slot 249, the DecisionC header for the tables, with Arg2 "2". Its block ends at 253, the
		/// slot just before Ch9_UpgradeChairs.
		/// </summary>
		public Q_Chapter_9 none249 { get{ return _rows[249]; } } 
		public Q_Chapter_9 none250 { get{ return _rows[250]; } } 
		public Q_Chapter_9 none251 { get{ return _rows[251]; } } 
		public Q_Chapter_9 none252 { get{ return _rows[252]; } } 
		public Q_Chapter_9 none253 { get{ return _rows[253]; } } 
		/// <summary>
		/// Slot 254 opens Ch9_UpgradeChairs, laid out like the tables block: a reset row, camera
		/// and character placement, the menu at 265, the pause at 266, a quest-gated start at 269,
		/// a force-finish at 273, and Decision rows from 274.
		/// </summary>
		public Q_Chapter_9 none254 { get{ return _rows[254]; } } 
		public Q_Chapter_9 none255 { get{ return _rows[255]; } } 
		public Q_Chapter_9 none256 { get{ return _rows[256]; } } 
		public Q_Chapter_9 none257 { get{ return _rows[257]; } } 
		public Q_Chapter_9 none258 { get{ return _rows[258]; } } 
		public Q_Chapter_9 none259 { get{ return _rows[259]; } } 
		public Q_Chapter_9 none260 { get{ return _rows[260]; } } 
		public Q_Chapter_9 none261 { get{ return _rows[261]; } } 
		public Q_Chapter_9 none262 { get{ return _rows[262]; } } 
		public Q_Chapter_9 none263 { get{ return _rows[263]; } } 
		public Q_Chapter_9 none264 { get{ return _rows[264]; } } 
		public Q_Chapter_9 none265 { get{ return _rows[265]; } } 
		public Q_Chapter_9 none266 { get{ return _rows[266]; } } 
		public Q_Chapter_9 none267 { get{ return _rows[267]; } } 
		public Q_Chapter_9 none268 { get{ return _rows[268]; } } 
		/// <summary>
		/// Slot 269, the second StartSequencesIfQuestsFinished row. It differs from slot 234 only
		/// in its quest id and is followed by camera rows and a force-finish, as 234 is.
		/// </summary>
		public Q_Chapter_9 none269 { get{ return _rows[269]; } } 
		public Q_Chapter_9 none270 { get{ return _rows[270]; } } 
		public Q_Chapter_9 none271 { get{ return _rows[271]; } } 
		public Q_Chapter_9 none272 { get{ return _rows[272]; } } 
		public Q_Chapter_9 none273 { get{ return _rows[273]; } } 
		public Q_Chapter_9 none274 { get{ return _rows[274]; } } 
		public Q_Chapter_9 none275 { get{ return _rows[275]; } } 
		public Q_Chapter_9 none276 { get{ return _rows[276]; } } 
		public Q_Chapter_9 none277 { get{ return _rows[277]; } } 
		public Q_Chapter_9 none278 { get{ return _rows[278]; } } 
		public Q_Chapter_9 none279 { get{ return _rows[279]; } } 
		public Q_Chapter_9 none280 { get{ return _rows[280]; } } 
		public Q_Chapter_9 none281 { get{ return _rows[281]; } } 
		public Q_Chapter_9 none282 { get{ return _rows[282]; } } 
		public Q_Chapter_9 none283 { get{ return _rows[283]; } } 
		public Q_Chapter_9 none284 { get{ return _rows[284]; } } 
		public Q_Chapter_9 none285 { get{ return _rows[285]; } } 
		public Q_Chapter_9 none286 { get{ return _rows[286]; } } 
		public Q_Chapter_9 none287 { get{ return _rows[287]; } } 
		public Q_Chapter_9 none288 { get{ return _rows[288]; } } 
		/// <summary>
		/// Slot 289 opens Ch9_Contentious, the block both quest-gated rows name. Its opening camera
		/// move passes Arg2 "5" where the other opening moves pass "2". It has no menu, pause or
		/// Decision rows and ends at 313.
		/// </summary>
		public Q_Chapter_9 none289 { get{ return _rows[289]; } } 
		public Q_Chapter_9 none290 { get{ return _rows[290]; } } 
		public Q_Chapter_9 none291 { get{ return _rows[291]; } } 
		public Q_Chapter_9 none292 { get{ return _rows[292]; } } 
		public Q_Chapter_9 none293 { get{ return _rows[293]; } } 
		public Q_Chapter_9 none294 { get{ return _rows[294]; } } 
		public Q_Chapter_9 none295 { get{ return _rows[295]; } } 
		public Q_Chapter_9 none296 { get{ return _rows[296]; } } 
		public Q_Chapter_9 none297 { get{ return _rows[297]; } } 
		public Q_Chapter_9 none298 { get{ return _rows[298]; } } 
		public Q_Chapter_9 none299 { get{ return _rows[299]; } } 
		public Q_Chapter_9 none300 { get{ return _rows[300]; } } 
		public Q_Chapter_9 none301 { get{ return _rows[301]; } } 
		public Q_Chapter_9 none302 { get{ return _rows[302]; } } 
		public Q_Chapter_9 none303 { get{ return _rows[303]; } } 
		public Q_Chapter_9 none304 { get{ return _rows[304]; } } 
		public Q_Chapter_9 none305 { get{ return _rows[305]; } } 
		public Q_Chapter_9 none306 { get{ return _rows[306]; } } 
		public Q_Chapter_9 none307 { get{ return _rows[307]; } } 
		public Q_Chapter_9 none308 { get{ return _rows[308]; } } 
		public Q_Chapter_9 none309 { get{ return _rows[309]; } } 
		public Q_Chapter_9 none310 { get{ return _rows[310]; } } 
		public Q_Chapter_9 none311 { get{ return _rows[311]; } } 
		public Q_Chapter_9 none312 { get{ return _rows[312]; } } 
		public Q_Chapter_9 none313 { get{ return _rows[313]; } } 
		/// <summary>
		/// Slot 314 opens Ch9_PlaceBouquet with SubSequenceId "-" rather than "Main". It is the
		/// only named block from slot 200 onward that does not say "Main" there.
		/// </summary>
		public Q_Chapter_9 none314 { get{ return _rows[314]; } } 
		public Q_Chapter_9 none315 { get{ return _rows[315]; } } 
		public Q_Chapter_9 none316 { get{ return _rows[316]; } } 
		public Q_Chapter_9 none317 { get{ return _rows[317]; } } 
		public Q_Chapter_9 none318 { get{ return _rows[318]; } } 
		public Q_Chapter_9 none319 { get{ return _rows[319]; } } 
		public Q_Chapter_9 none320 { get{ return _rows[320]; } } 
		public Q_Chapter_9 none321 { get{ return _rows[321]; } } 
		public Q_Chapter_9 none322 { get{ return _rows[322]; } } 
		/// <summary>
		/// Slot 323 uses ActivateObjectSettingMenuAndWaitForIt with a single argument,
		/// p_FlowerBouquet, instead of the replacing menu's pair of old and new objects. It is
		/// still followed by PauseSubsequence "Main", at 324.
		/// </summary>
		public Q_Chapter_9 none323 { get{ return _rows[323]; } } 
		public Q_Chapter_9 none324 { get{ return _rows[324]; } } 
		public Q_Chapter_9 none325 { get{ return _rows[325]; } } 
		public Q_Chapter_9 none326 { get{ return _rows[326]; } } 
		public Q_Chapter_9 none327 { get{ return _rows[327]; } } 
		public Q_Chapter_9 none328 { get{ return _rows[328]; } } 
		public Q_Chapter_9 none329 { get{ return _rows[329]; } } 
		public Q_Chapter_9 none330 { get{ return _rows[330]; } } 
		public Q_Chapter_9 none331 { get{ return _rows[331]; } } 
		public Q_Chapter_9 none332 { get{ return _rows[332]; } } 
		public Q_Chapter_9 none333 { get{ return _rows[333]; } } 
		public Q_Chapter_9 none334 { get{ return _rows[334]; } } 
		public Q_Chapter_9 none335 { get{ return _rows[335]; } } 
		public Q_Chapter_9 none336 { get{ return _rows[336]; } } 
		public Q_Chapter_9 none337 { get{ return _rows[337]; } } 
		public Q_Chapter_9 none338 { get{ return _rows[338]; } } 
		public Q_Chapter_9 none339 { get{ return _rows[339]; } } 
		public Q_Chapter_9 none340 { get{ return _rows[340]; } } 
		public Q_Chapter_9 none341 { get{ return _rows[341]; } } 
		public Q_Chapter_9 none342 { get{ return _rows[342]; } } 
		public Q_Chapter_9 none343 { get{ return _rows[343]; } } 
		public Q_Chapter_9 none344 { get{ return _rows[344]; } } 
		public Q_Chapter_9 none345 { get{ return _rows[345]; } } 
		public Q_Chapter_9 none346 { get{ return _rows[346]; } } 
		public Q_Chapter_9 none347 { get{ return _rows[347]; } } 
		public Q_Chapter_9 none348 { get{ return _rows[348]; } } 
		public Q_Chapter_9 none349 { get{ return _rows[349]; } } 
		public Q_Chapter_9 none350 { get{ return _rows[350]; } } 
		public Q_Chapter_9 none351 { get{ return _rows[351]; } } 
		public Q_Chapter_9 none352 { get{ return _rows[352]; } } 
		public Q_Chapter_9 none353 { get{ return _rows[353]; } } 
		public Q_Chapter_9 none354 { get{ return _rows[354]; } } 
		public Q_Chapter_9 none355 { get{ return _rows[355]; } } 
		public Q_Chapter_9 none356 { get{ return _rows[356]; } } 
		public Q_Chapter_9 none357 { get{ return _rows[357]; } } 
		public Q_Chapter_9 none358 { get{ return _rows[358]; } } 
		/// <summary>
		/// Slot 359, DecisionA for the bouquet. Unlike the furniture blocks, the Arg2 values here
		/// run "1", "0", "2" for DecisionA, B and C, so the letter does not fix the number.
		/// </summary>
		public Q_Chapter_9 none359 { get{ return _rows[359]; } } 
		public Q_Chapter_9 none360 { get{ return _rows[360]; } } 
		public Q_Chapter_9 none361 { get{ return _rows[361]; } } 
		public Q_Chapter_9 none362 { get{ return _rows[362]; } } 
		public Q_Chapter_9 none363 { get{ return _rows[363]; } } 
		/// <summary>
		/// Slot 364, DecisionB, waiting on p_FlowerBouquet with Arg2 "0".
		/// </summary>
		public Q_Chapter_9 none364 { get{ return _rows[364]; } } 
		public Q_Chapter_9 none365 { get{ return _rows[365]; } } 
		public Q_Chapter_9 none366 { get{ return _rows[366]; } } 
		public Q_Chapter_9 none367 { get{ return _rows[367]; } } 
		public Q_Chapter_9 none368 { get{ return _rows[368]; } } 
		/// <summary>
		/// Slot 369, DecisionC, with Arg2 "2". Its block ends at 373, just before Ch9_UpgradeMusic.
		/// </summary>
		public Q_Chapter_9 none369 { get{ return _rows[369]; } } 
		public Q_Chapter_9 none370 { get{ return _rows[370]; } } 
		public Q_Chapter_9 none371 { get{ return _rows[371]; } } 
		public Q_Chapter_9 none372 { get{ return _rows[372]; } } 
		public Q_Chapter_9 none373 { get{ return _rows[373]; } } 
		/// <summary>
		/// Slot 374 opens Ch9_UpgradeMusic, which places five characters where the tables and
		/// chairs blocks placed three. Its menu and pause sit at 387 and 388.
		/// </summary>
		public Q_Chapter_9 none374 { get{ return _rows[374]; } } 
		public Q_Chapter_9 none375 { get{ return _rows[375]; } } 
		public Q_Chapter_9 none376 { get{ return _rows[376]; } } 
		public Q_Chapter_9 none377 { get{ return _rows[377]; } } 
		public Q_Chapter_9 none378 { get{ return _rows[378]; } } 
		public Q_Chapter_9 none379 { get{ return _rows[379]; } } 
		public Q_Chapter_9 none380 { get{ return _rows[380]; } } 
		public Q_Chapter_9 none381 { get{ return _rows[381]; } } 
		public Q_Chapter_9 none382 { get{ return _rows[382]; } } 
		public Q_Chapter_9 none383 { get{ return _rows[383]; } } 
		public Q_Chapter_9 none384 { get{ return _rows[384]; } } 
		public Q_Chapter_9 none385 { get{ return _rows[385]; } } 
		public Q_Chapter_9 none386 { get{ return _rows[386]; } } 
		/// <summary>
		/// Slot 387, the replacing menu for LoungeBar_StagePiano, with LoungeBar_StagePiano_New in
		/// Arg2 as the object the Decision headers wait on.
		/// </summary>
		public Q_Chapter_9 none387 { get{ return _rows[387]; } } 
		public Q_Chapter_9 none388 { get{ return _rows[388]; } } 
		public Q_Chapter_9 none389 { get{ return _rows[389]; } } 
		public Q_Chapter_9 none390 { get{ return _rows[390]; } } 
		public Q_Chapter_9 none391 { get{ return _rows[391]; } } 
		public Q_Chapter_9 none392 { get{ return _rows[392]; } } 
		public Q_Chapter_9 none393 { get{ return _rows[393]; } } 
		public Q_Chapter_9 none394 { get{ return _rows[394]; } } 
		public Q_Chapter_9 none395 { get{ return _rows[395]; } } 
		public Q_Chapter_9 none396 { get{ return _rows[396]; } } 
		public Q_Chapter_9 none397 { get{ return _rows[397]; } } 
		public Q_Chapter_9 none398 { get{ return _rows[398]; } } 
		public Q_Chapter_9 none399 { get{ return _rows[399]; } } 
		public Q_Chapter_9 none400 { get{ return _rows[400]; } } 
		public Q_Chapter_9 none401 { get{ return _rows[401]; } } 
		public Q_Chapter_9 none402 { get{ return _rows[402]; } } 
		public Q_Chapter_9 none403 { get{ return _rows[403]; } } 
		/// <summary>
		/// Slot 404, DecisionA after the music menu, with Arg2 "2". The B and C headers at 409 and
		/// 414 use "0" and "1", the third ordering in the sheet besides 0-1-2 and 1-0-2.
		/// </summary>
		public Q_Chapter_9 none404 { get{ return _rows[404]; } } 
		public Q_Chapter_9 none405 { get{ return _rows[405]; } } 
		public Q_Chapter_9 none406 { get{ return _rows[406]; } } 
		public Q_Chapter_9 none407 { get{ return _rows[407]; } } 
		public Q_Chapter_9 none408 { get{ return _rows[408]; } } 
		/// <summary>
		/// Slot 409, DecisionB, with Arg2 "0". Like most Decision blocks it spans five rows, ending
		/// with its Resume row at 413.
		/// </summary>
		public Q_Chapter_9 none409 { get{ return _rows[409]; } } 
		public Q_Chapter_9 none410 { get{ return _rows[410]; } } 
		public Q_Chapter_9 none411 { get{ return _rows[411]; } } 
		public Q_Chapter_9 none412 { get{ return _rows[412]; } } 
		public Q_Chapter_9 none413 { get{ return _rows[413]; } } 
		/// <summary>
		/// Slot 414, DecisionC, with Arg2 "1". This block runs seven rows, to 420, because it sets
		/// four animations before its dialog row. It is the only Decision block longer than five
		/// rows.
		/// </summary>
		public Q_Chapter_9 none414 { get{ return _rows[414]; } } 
		public Q_Chapter_9 none415 { get{ return _rows[415]; } } 
		public Q_Chapter_9 none416 { get{ return _rows[416]; } } 
		public Q_Chapter_9 none417 { get{ return _rows[417]; } } 
		public Q_Chapter_9 none418 { get{ return _rows[418]; } } 
		public Q_Chapter_9 none419 { get{ return _rows[419]; } } 
		public Q_Chapter_9 none420 { get{ return _rows[420]; } } 
		/// <summary>
		/// Slot 421 opens the next named block. It is the only named row whose command is
		/// EnableCinematicMode rather than a camera move or a reset.
		/// </summary>
		public Q_Chapter_9 none421 { get{ return _rows[421]; } } 
		public Q_Chapter_9 none422 { get{ return _rows[422]; } } 
		public Q_Chapter_9 none423 { get{ return _rows[423]; } } 
		public Q_Chapter_9 none424 { get{ return _rows[424]; } } 
		public Q_Chapter_9 none425 { get{ return _rows[425]; } } 
		public Q_Chapter_9 none426 { get{ return _rows[426]; } } 
		public Q_Chapter_9 none427 { get{ return _rows[427]; } } 
		public Q_Chapter_9 none428 { get{ return _rows[428]; } } 
		public Q_Chapter_9 none429 { get{ return _rows[429]; } } 
		public Q_Chapter_9 none430 { get{ return _rows[430]; } } 
		public Q_Chapter_9 none431 { get{ return _rows[431]; } } 
		public Q_Chapter_9 none432 { get{ return _rows[432]; } } 
		public Q_Chapter_9 none433 { get{ return _rows[433]; } } 
		/// <summary>
		/// Slot 434, WaitForTime ".05", written without a leading zero, as ".5" is at slot 82. The
		/// value stays text here.
		/// </summary>
		public Q_Chapter_9 none434 { get{ return _rows[434]; } } 
		public Q_Chapter_9 none435 { get{ return _rows[435]; } } 
		public Q_Chapter_9 none436 { get{ return _rows[436]; } } 
		/// <summary>
		/// Slot 437, CharacterSetInActionSlot with "TRUE", issued after the wait at 436 for the
		/// same character to arrive.
		/// </summary>
		public Q_Chapter_9 none437 { get{ return _rows[437]; } } 
		public Q_Chapter_9 none438 { get{ return _rows[438]; } } 
		public Q_Chapter_9 none439 { get{ return _rows[439]; } } 
		public Q_Chapter_9 none440 { get{ return _rows[440]; } } 
		/// <summary>
		/// Slot 441, WaitForTime "18.367", placed between showing two map objects at 438 and 439
		/// and hiding them at 442 and 443.
		/// </summary>
		public Q_Chapter_9 none441 { get{ return _rows[441]; } } 
		public Q_Chapter_9 none442 { get{ return _rows[442]; } } 
		public Q_Chapter_9 none443 { get{ return _rows[443]; } } 
		public Q_Chapter_9 none444 { get{ return _rows[444]; } } 
		public Q_Chapter_9 none445 { get{ return _rows[445]; } } 
		public Q_Chapter_9 none446 { get{ return _rows[446]; } } 
		public Q_Chapter_9 none447 { get{ return _rows[447]; } } 
		public Q_Chapter_9 none448 { get{ return _rows[448]; } } 
		public Q_Chapter_9 none449 { get{ return _rows[449]; } } 
		public Q_Chapter_9 none450 { get{ return _rows[450]; } } 
		/// <summary>
		/// Slot 451, CharacterSetRotation with "0", the only zero rotation in the sheet. It is set
		/// after the wait at 450.
		/// </summary>
		public Q_Chapter_9 none451 { get{ return _rows[451]; } } 
		public Q_Chapter_9 none452 { get{ return _rows[452]; } } 
		public Q_Chapter_9 none453 { get{ return _rows[453]; } } 
		public Q_Chapter_9 none454 { get{ return _rows[454]; } } 
		public Q_Chapter_9 none455 { get{ return _rows[455]; } } 
		public Q_Chapter_9 none456 { get{ return _rows[456]; } } 
		public Q_Chapter_9 none457 { get{ return _rows[457]; } } 
		public Q_Chapter_9 none458 { get{ return _rows[458]; } } 
		public Q_Chapter_9 none459 { get{ return _rows[459]; } } 
		public Q_Chapter_9 none460 { get{ return _rows[460]; } } 
		public Q_Chapter_9 none461 { get{ return _rows[461]; } } 
		public Q_Chapter_9 none462 { get{ return _rows[462]; } } 
		public Q_Chapter_9 none463 { get{ return _rows[463]; } } 
		public Q_Chapter_9 none464 { get{ return _rows[464]; } } 
		public Q_Chapter_9 none465 { get{ return _rows[465]; } } 
		public Q_Chapter_9 none466 { get{ return _rows[466]; } } 
		public Q_Chapter_9 none467 { get{ return _rows[467]; } } 
		public Q_Chapter_9 none468 { get{ return _rows[468]; } } 
		/// <summary>
		/// Slot 469, CameraSetPosition. It and CameraSetZoom at 471 are the only camera rows that
		/// use Set instead of GoTo, and both run while the scene is faded, between 464 and 482.
		/// </summary>
		public Q_Chapter_9 none469 { get{ return _rows[469]; } } 
		public Q_Chapter_9 none470 { get{ return _rows[470]; } } 
		public Q_Chapter_9 none471 { get{ return _rows[471]; } } 
		public Q_Chapter_9 none472 { get{ return _rows[472]; } } 
		public Q_Chapter_9 none473 { get{ return _rows[473]; } } 
		public Q_Chapter_9 none474 { get{ return _rows[474]; } } 
		public Q_Chapter_9 none475 { get{ return _rows[475]; } } 
		public Q_Chapter_9 none476 { get{ return _rows[476]; } } 
		public Q_Chapter_9 none477 { get{ return _rows[477]; } } 
		public Q_Chapter_9 none478 { get{ return _rows[478]; } } 
		public Q_Chapter_9 none479 { get{ return _rows[479]; } } 
		public Q_Chapter_9 none480 { get{ return _rows[480]; } } 
		public Q_Chapter_9 none481 { get{ return _rows[481]; } } 
		public Q_Chapter_9 none482 { get{ return _rows[482]; } } 
		/// <summary>
		/// Slot 483, LightenMapArea with Arg1 "Lobby", the only row with that command. It comes
		/// right after the unfade at 482.
		/// </summary>
		public Q_Chapter_9 none483 { get{ return _rows[483]; } } 
		public Q_Chapter_9 none484 { get{ return _rows[484]; } } 
		public Q_Chapter_9 none485 { get{ return _rows[485]; } } 
		public Q_Chapter_9 none486 { get{ return _rows[486]; } } 
		public Q_Chapter_9 none487 { get{ return _rows[487]; } } 
		public Q_Chapter_9 none488 { get{ return _rows[488]; } } 
		public Q_Chapter_9 none489 { get{ return _rows[489]; } } 
		public Q_Chapter_9 none490 { get{ return _rows[490]; } } 
		public Q_Chapter_9 none491 { get{ return _rows[491]; } } 
		public Q_Chapter_9 none492 { get{ return _rows[492]; } } 
		public Q_Chapter_9 none493 { get{ return _rows[493]; } } 
		/// <summary>
		/// Slot 494 moves a character, and slot 495 waits for that character before the rotation at
		/// 496, so the turn applies at the destination.
		/// </summary>
		public Q_Chapter_9 none494 { get{ return _rows[494]; } } 
		public Q_Chapter_9 none495 { get{ return _rows[495]; } } 
		public Q_Chapter_9 none496 { get{ return _rows[496]; } } 
		public Q_Chapter_9 none497 { get{ return _rows[497]; } } 
		public Q_Chapter_9 none498 { get{ return _rows[498]; } } 
		public Q_Chapter_9 none499 { get{ return _rows[499]; } } 
		public Q_Chapter_9 none500 { get{ return _rows[500]; } } 
		public Q_Chapter_9 none501 { get{ return _rows[501]; } } 
		public Q_Chapter_9 none502 { get{ return _rows[502]; } } 
		public Q_Chapter_9 none503 { get{ return _rows[503]; } } 
		public Q_Chapter_9 none504 { get{ return _rows[504]; } } 
		public Q_Chapter_9 none505 { get{ return _rows[505]; } } 
		public Q_Chapter_9 none506 { get{ return _rows[506]; } } 
		public Q_Chapter_9 none507 { get{ return _rows[507]; } } 
		public Q_Chapter_9 none508 { get{ return _rows[508]; } } 
		public Q_Chapter_9 none509 { get{ return _rows[509]; } } 
		public Q_Chapter_9 none510 { get{ return _rows[510]; } } 
		public Q_Chapter_9 none511 { get{ return _rows[511]; } } 
		public Q_Chapter_9 none512 { get{ return _rows[512]; } } 
		public Q_Chapter_9 none513 { get{ return _rows[513]; } } 
		/// <summary>
		/// Slot 514 opens Ch9_RefinishStaircase. This block and the next two place the same five
		/// characters at the same positions at their start, so a position change has to be made in
		/// all three blocks.
		/// </summary>
		public Q_Chapter_9 none514 { get{ return _rows[514]; } } 
		public Q_Chapter_9 none515 { get{ return _rows[515]; } } 
		public Q_Chapter_9 none516 { get{ return _rows[516]; } } 
		public Q_Chapter_9 none517 { get{ return _rows[517]; } } 
		public Q_Chapter_9 none518 { get{ return _rows[518]; } } 
		public Q_Chapter_9 none519 { get{ return _rows[519]; } } 
		public Q_Chapter_9 none520 { get{ return _rows[520]; } } 
		public Q_Chapter_9 none521 { get{ return _rows[521]; } } 
		public Q_Chapter_9 none522 { get{ return _rows[522]; } } 
		public Q_Chapter_9 none523 { get{ return _rows[523]; } } 
		public Q_Chapter_9 none524 { get{ return _rows[524]; } } 
		public Q_Chapter_9 none525 { get{ return _rows[525]; } } 
		public Q_Chapter_9 none526 { get{ return _rows[526]; } } 
		/// <summary>
		/// Slot 527, the replacing menu for Lobby_Stairs, followed by its pause at 528.
		/// </summary>
		public Q_Chapter_9 none527 { get{ return _rows[527]; } } 
		public Q_Chapter_9 none528 { get{ return _rows[528]; } } 
		public Q_Chapter_9 none529 { get{ return _rows[529]; } } 
		public Q_Chapter_9 none530 { get{ return _rows[530]; } } 
		public Q_Chapter_9 none531 { get{ return _rows[531]; } } 
		public Q_Chapter_9 none532 { get{ return _rows[532]; } } 
		public Q_Chapter_9 none533 { get{ return _rows[533]; } } 
		public Q_Chapter_9 none534 { get{ return _rows[534]; } } 
		public Q_Chapter_9 none535 { get{ return _rows[535]; } } 
		public Q_Chapter_9 none536 { get{ return _rows[536]; } } 
		public Q_Chapter_9 none537 { get{ return _rows[537]; } } 
		public Q_Chapter_9 none538 { get{ return _rows[538]; } } 
		public Q_Chapter_9 none539 { get{ return _rows[539]; } } 
		public Q_Chapter_9 none540 { get{ return _rows[540]; } } 
		public Q_Chapter_9 none541 { get{ return _rows[541]; } } 
		public Q_Chapter_9 none542 { get{ return _rows[542]; } } 
		public Q_Chapter_9 none543 { get{ return _rows[543]; } } 
		public Q_Chapter_9 none544 { get{ return _rows[544]; } } 
		public Q_Chapter_9 none545 { get{ return _rows[545]; } } 
		public Q_Chapter_9 none546 { get{ return _rows[546]; } } 
		public Q_Chapter_9 none547 { get{ return _rows[547]; } } 
		public Q_Chapter_9 none548 { get{ return _rows[548]; } } 
		public Q_Chapter_9 none549 { get{ return _rows[549]; } } 
		/// <summary>
		/// Slot 550, ForceFinishCurrentSequence, directly before the stair Decision rows.
		/// </summary>
		public Q_Chapter_9 none550 { get{ return _rows[550]; } } 
		/// <summary>
		/// Slot 551, DecisionA on Lobby_Stairs_New with Arg2 "0". The B and C headers at 556 and
		/// 561 follow the order 0, 1, 2.
		/// </summary>
		public Q_Chapter_9 none551 { get{ return _rows[551]; } } 
		public Q_Chapter_9 none552 { get{ return _rows[552]; } } 
		public Q_Chapter_9 none553 { get{ return _rows[553]; } } 
		public Q_Chapter_9 none554 { get{ return _rows[554]; } } 
		public Q_Chapter_9 none555 { get{ return _rows[555]; } } 
		public Q_Chapter_9 none556 { get{ return _rows[556]; } } 
		public Q_Chapter_9 none557 { get{ return _rows[557]; } } 
		public Q_Chapter_9 none558 { get{ return _rows[558]; } } 
		public Q_Chapter_9 none559 { get{ return _rows[559]; } } 
		public Q_Chapter_9 none560 { get{ return _rows[560]; } } 
		public Q_Chapter_9 none561 { get{ return _rows[561]; } } 
		public Q_Chapter_9 none562 { get{ return _rows[562]; } } 
		public Q_Chapter_9 none563 { get{ return _rows[563]; } } 
		public Q_Chapter_9 none564 { get{ return _rows[564]; } } 
		public Q_Chapter_9 none565 { get{ return _rows[565]; } } 
		/// <summary>
		/// Slot 566 opens Ch9_InstallBanister, with its menu at 579, pause at 580, force-finish at
		/// 594 and Decision rows from 595.
		/// </summary>
		public Q_Chapter_9 none566 { get{ return _rows[566]; } } 
		public Q_Chapter_9 none567 { get{ return _rows[567]; } } 
		public Q_Chapter_9 none568 { get{ return _rows[568]; } } 
		public Q_Chapter_9 none569 { get{ return _rows[569]; } } 
		public Q_Chapter_9 none570 { get{ return _rows[570]; } } 
		public Q_Chapter_9 none571 { get{ return _rows[571]; } } 
		public Q_Chapter_9 none572 { get{ return _rows[572]; } } 
		public Q_Chapter_9 none573 { get{ return _rows[573]; } } 
		public Q_Chapter_9 none574 { get{ return _rows[574]; } } 
		public Q_Chapter_9 none575 { get{ return _rows[575]; } } 
		public Q_Chapter_9 none576 { get{ return _rows[576]; } } 
		public Q_Chapter_9 none577 { get{ return _rows[577]; } } 
		public Q_Chapter_9 none578 { get{ return _rows[578]; } } 
		/// <summary>
		/// Slot 579, the replacing menu for Lobby_StairsBanister, whose new form is the object the
		/// Decision headers at 595, 600 and 605 wait on.
		/// </summary>
		public Q_Chapter_9 none579 { get{ return _rows[579]; } } 
		public Q_Chapter_9 none580 { get{ return _rows[580]; } } 
		public Q_Chapter_9 none581 { get{ return _rows[581]; } } 
		public Q_Chapter_9 none582 { get{ return _rows[582]; } } 
		public Q_Chapter_9 none583 { get{ return _rows[583]; } } 
		public Q_Chapter_9 none584 { get{ return _rows[584]; } } 
		public Q_Chapter_9 none585 { get{ return _rows[585]; } } 
		public Q_Chapter_9 none586 { get{ return _rows[586]; } } 
		public Q_Chapter_9 none587 { get{ return _rows[587]; } } 
		public Q_Chapter_9 none588 { get{ return _rows[588]; } } 
		public Q_Chapter_9 none589 { get{ return _rows[589]; } } 
		public Q_Chapter_9 none590 { get{ return _rows[590]; } } 
		public Q_Chapter_9 none591 { get{ return _rows[591]; } } 
		public Q_Chapter_9 none592 { get{ return _rows[592]; } } 
		public Q_Chapter_9 none593 { get{ return _rows[593]; } } 
		public Q_Chapter_9 none594 { get{ return _rows[594]; } } 
		public Q_Chapter_9 none595 { get{ return _rows[595]; } } 
		public Q_Chapter_9 none596 { get{ return _rows[596]; } } 
		public Q_Chapter_9 none597 { get{ return _rows[597]; } } 
		public Q_Chapter_9 none598 { get{ return _rows[598]; } } 
		public Q_Chapter_9 none599 { get{ return _rows[599]; } } 
		public Q_Chapter_9 none600 { get{ return _rows[600]; } } 
		public Q_Chapter_9 none601 { get{ return _rows[601]; } } 
		public Q_Chapter_9 none602 { get{ return _rows[602]; } } 
		public Q_Chapter_9 none603 { get{ return _rows[603]; } } 
		public Q_Chapter_9 none604 { get{ return _rows[604]; } } 
		public Q_Chapter_9 none605 { get{ return _rows[605]; } } 
		public Q_Chapter_9 none606 { get{ return _rows[606]; } } 
		public Q_Chapter_9 none607 { get{ return _rows[607]; } } 
		public Q_Chapter_9 none608 { get{ return _rows[608]; } } 
		public Q_Chapter_9 none609 { get{ return _rows[609]; } } 
		/// <summary>
		/// Slot 610 opens Ch9_ChoosePillars, the last named block. It runs to the end of the array
		/// at slot 658.
		/// </summary>
		public Q_Chapter_9 none610 { get{ return _rows[610]; } } 
		public Q_Chapter_9 none611 { get{ return _rows[611]; } } 
		public Q_Chapter_9 none612 { get{ return _rows[612]; } } 
		public Q_Chapter_9 none613 { get{ return _rows[613]; } } 
		public Q_Chapter_9 none614 { get{ return _rows[614]; } } 
		public Q_Chapter_9 none615 { get{ return _rows[615]; } } 
		public Q_Chapter_9 none616 { get{ return _rows[616]; } } 
		public Q_Chapter_9 none617 { get{ return _rows[617]; } } 
		public Q_Chapter_9 none618 { get{ return _rows[618]; } } 
		public Q_Chapter_9 none619 { get{ return _rows[619]; } } 
		public Q_Chapter_9 none620 { get{ return _rows[620]; } } 
		public Q_Chapter_9 none621 { get{ return _rows[621]; } } 
		public Q_Chapter_9 none622 { get{ return _rows[622]; } } 
		/// <summary>
		/// Slot 623, the replacing menu for Lobby_Columns, paused at 624.
		/// </summary>
		public Q_Chapter_9 none623 { get{ return _rows[623]; } } 
		public Q_Chapter_9 none624 { get{ return _rows[624]; } } 
		public Q_Chapter_9 none625 { get{ return _rows[625]; } } 
		public Q_Chapter_9 none626 { get{ return _rows[626]; } } 
		public Q_Chapter_9 none627 { get{ return _rows[627]; } } 
		/// <summary>
		/// Slot 628 moves a character, and no WaitForCharacterReachedDestination for that character
		/// follows in this block.
		/// </summary>
		public Q_Chapter_9 none628 { get{ return _rows[628]; } } 
		public Q_Chapter_9 none629 { get{ return _rows[629]; } } 
		public Q_Chapter_9 none630 { get{ return _rows[630]; } } 
		public Q_Chapter_9 none631 { get{ return _rows[631]; } } 
		public Q_Chapter_9 none632 { get{ return _rows[632]; } } 
		public Q_Chapter_9 none633 { get{ return _rows[633]; } } 
		public Q_Chapter_9 none634 { get{ return _rows[634]; } } 
		public Q_Chapter_9 none635 { get{ return _rows[635]; } } 
		public Q_Chapter_9 none636 { get{ return _rows[636]; } } 
		public Q_Chapter_9 none637 { get{ return _rows[637]; } } 
		public Q_Chapter_9 none638 { get{ return _rows[638]; } } 
		public Q_Chapter_9 none639 { get{ return _rows[639]; } } 
		public Q_Chapter_9 none640 { get{ return _rows[640]; } } 
		public Q_Chapter_9 none641 { get{ return _rows[641]; } } 
		public Q_Chapter_9 none642 { get{ return _rows[642]; } } 
		/// <summary>
		/// Slot 643, the last ForceFinishCurrentSequence in the sheet.
		/// </summary>
		public Q_Chapter_9 none643 { get{ return _rows[643]; } } 
		/// <summary>
		/// Slot 644, DecisionA for Lobby_Columns_New, with Arg2 "0".
		/// </summary>
		public Q_Chapter_9 none644 { get{ return _rows[644]; } } 
		public Q_Chapter_9 none645 { get{ return _rows[645]; } } 
		public Q_Chapter_9 none646 { get{ return _rows[646]; } } 
		public Q_Chapter_9 none647 { get{ return _rows[647]; } } 
		public Q_Chapter_9 none648 { get{ return _rows[648]; } } 
		/// <summary>
		/// Slot 649, DecisionB for Lobby_Columns_New, with Arg2 "1".
		/// </summary>
		public Q_Chapter_9 none649 { get{ return _rows[649]; } } 
		public Q_Chapter_9 none650 { get{ return _rows[650]; } } 
		public Q_Chapter_9 none651 { get{ return _rows[651]; } } 
		public Q_Chapter_9 none652 { get{ return _rows[652]; } } 
		public Q_Chapter_9 none653 { get{ return _rows[653]; } } 
		/// <summary>
		/// Slot 654, DecisionC with Arg2 "2", which opens the final Decision block, slots 654 to
		/// 658.
		/// </summary>
		public Q_Chapter_9 none654 { get{ return _rows[654]; } } 
		public Q_Chapter_9 none655 { get{ return _rows[655]; } } 
		public Q_Chapter_9 none656 { get{ return _rows[656]; } } 
		public Q_Chapter_9 none657 { get{ return _rows[657]; } } 
		/// <summary>
		/// Slot 658, the ResumeSubsequence "Main" row that ends the array. It is the last valid
		/// index for 659 rows, so this property and this[Length-1] return the same row. Rows
		/// appended to Init's literal would need new properties to be reached by name, while the
		/// indexers and the enumerator pick them up without change.
		/// </summary>
		public Q_Chapter_9 none658 { get{ return _rows[658]; } } 
	}

}
