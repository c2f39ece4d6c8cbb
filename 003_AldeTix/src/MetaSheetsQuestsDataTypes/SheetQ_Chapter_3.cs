/*
 * Holds a fixed script table of 578 rows, each made of nine strings, and serves those rows by
 * position, by line id, at random, through one named property per row, and through a non-generic
 * enumerator. The field initializer leaves _rows as 578 null slots, so Init must run before
 * anything reads the table. Until then the indexers, the named properties, Random and the
 * enumerator hand back null, and the string lookup throws on its first row. Every reader goes
 * straight to _rows, so the array Init builds is the one piece of state they all share. Rows fall
 * into blocks: a row whose second value is not "-" opens a block, and that block runs until the
 * next such row.
 */
using System;
using UnityEngine;
// ReSharper disable All
namespace MetaSheetsQuestsDataTypes
{
	/// <summary>
	/// Implements only the non-generic IEnumerable, so a foreach over a sheet yields object and
	/// each item needs a cast to Q_Chapter_3. The generic LINQ operators need
	/// Cast&lt;Q_Chapter_3&gt;() first.
	/// </summary>
	public class SheetQ_Chapter_3:System.Collections.IEnumerable
	{
		/// <summary>
		/// A fixed timestamp set by the field initializer. No member of this class reads it, and
		/// because it is public and not readonly, callers can overwrite it.
		/// </summary>
		public System.DateTime updated = new System.DateTime (2019, 4, 17, 23, 3, 41);
		/// <summary>
		/// Nine column descriptions, each a type and a name, one for each of the nine strings
		/// passed to every Q_Chapter_3 constructor call in Init. The field is readonly but the
		/// array it holds is not, so its entries can still be replaced.
		/// </summary>
		public readonly string[] labels = new string[] {
			"string LineId", 
			"string SequenceId", 
			"string SubSequenceId", 
			"string CommandId", 
			"string Arg1", 
			"string Arg2", 
			"string Arg3", 
			"string Arg4", 
			"string Arg5"			
		};
		/// <summary>
		/// Starts as 578 empty slots, the same count Init supplies. Length therefore reports 578
		/// both before and after Init, but every element stays null until Init replaces the array.
		/// The named properties index up to 577 and rely on the count staying at least 578.
		/// </summary>
		Q_Chapter_3[] _rows = new Q_Chapter_3[578]; 
		/// <summary>
		/// Does no work, because rows exist only after Init; a new sheet must have Init called
		/// before it is read.
		/// </summary>
		public SheetQ_Chapter_3(){}
		/// <summary>
		/// Builds every row and swaps the whole array into _rows in one assignment, so readers see
		/// either all old slots or all new rows. Calling it again creates fresh Q_Chapter_3
		/// objects, and an array obtained earlier from ToArray keeps pointing at the old ones.
		/// </summary>
		public void Init()
		{
			// Rows are in play order, and the named properties fix each position, so inserting or
			// removing a row moves every later noneN property onto a different row. Every row
			// passes "none" as its first value. The second value is a block name on the 14 rows
			// that open a block and "-" everywhere else. The third value is empty in most blocks,
			// but Ch3_RefinishWall, Ch3_RefinishFloor and Ch3_IceCupcakes fill it with "Main",
			// "-", DecisionA, DecisionB or DecisionC. Unused trailing arguments are string.Empty.
			_rows = new Q_Chapter_3[] {
			new Q_Chapter_3 ("none"
			, "Ch3_Intro"
			, string.Empty
			, "CameraGoToPosition"
			, "-26, 7, 7"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "2"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-23.0, 1.81, 2.5"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "270"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_HandsOnHips"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Cat"
			, "Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Cat"
			, "-24.3, 1.81, 2.5"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Cat"
			, "90"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideCharacter"
			, "Cat"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideMapObject"
			, "Kitchen_Fridges_80s"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "PlayMapObjectAnimation"
			, "Kitchen_Fridges_80s_Broken"
			, "Appearing"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowCharacter"
			, "Cat"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Cat"
			, "JumpOffCounter"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "0.50"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Cat"
			, "CleaningSelf"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Desperation"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "3"
			, "ch03_s001_d01"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Desperation"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "3"
			, "ch03_s001_d04"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.5"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "StartChapter"
			, "3"
			, "Mystery Salmon"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s001_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Cat"
			, "Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_CheckFridge"
			, string.Empty
			, "CameraGoToPosition"
			, "-27, 7, 7"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "2"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-23.7, 1.81, 2.6"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_HandsOnHips"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Cat"
			, "-24.3, 1.81, 2.5"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Cat"
			, "90"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Cat"
			, "PS_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Owner"
			, "-27.6, 1.81, 5.7"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Owner"
			, "270"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Owner"
			, "PS_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideCharacter"
			, "Owner"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "3.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "340"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_LookLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s002_d01")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Angry"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s002_d06")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Desperation"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "3"
			, "ch03_s002_d07"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Cat_dialog_left"
			, "DL_Sassy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "None"
			, "NotVisible"
			, "Cat"
			, "Speaking"
			, "ch03_s002_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Cat_dialog_left"
			, "DL_Sassy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "None"
			, "NotVisible"
			, "Cat"
			, "Speaking"
			, "ch03_s002_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Cat"
			, "Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_TakeOutCat"
			, string.Empty
			, "CameraGoToPosition"
			, "-26, 7, 7"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "2"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-23.0, 1.81, 2.5"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "270"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_HandsOnHips"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Cat"
			, "-24.3, 1.81, 2.5"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Cat"
			, "90"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Cat"
			, "PS_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Owner"
			, "-21.3, 1.81, 7.0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideCharacter"
			, "Owner"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "0.50"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Cat"
			, "DL_LookRight"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Desperation"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "3"
			, "ch03_s002_d07"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Cat"
			, "Cat_SassyWalk"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowSpeechBubbleAndWaitForIt"
			, "Cat"
			, "3"
			, "ch03_s003_d02"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Protagonist"
			, "-25.1, 1.81, 7.4"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Cat"
			, "-27.9, 1.81, 5.9"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-29, 7, 10"
			, "6"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Cat"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideCharacter"
			, "Cat"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowCharacter"
			, "Owner"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Owner"
			, "-23.7, 1.81, 6.6"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-27, 7, 10"
			, "3"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "100"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Owner"
			, "300"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Owner_dialog_right"
			, "DL_LookRight"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Owner_dialog_right"
			, "DL_F_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Owner"
			, "Speaking"
			, "ch03_s003_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Owner_dialog_right"
			, "DL_F_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Owner"
			, "Speaking"
			, "ch03_s003_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Owner_dialog_right"
			, "DL_F_Excited"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Owner"
			, "Speaking"
			, "ch03_s003_d05")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Owner"
			, "Listening"
			, "ch03_s003_d06")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Owner_dialog_right"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Owner"
			, "Speaking"
			, "ch03_s003_d07")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Owner_dialog_right"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Owner"
			, "Speaking"
			, "ch03_s003_d08")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Owner"
			, "Listening"
			, "ch03_s003_d09")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Owner_dialog_right"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Owner"
			, "Speaking"
			, "ch03_s003_d10")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Owner"
			, "-21.3, 1.81, 7.0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "340"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Worried"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideCharacter"
			, "Owner"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Cat"
			, "Disabled"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_RemoveFridge"
			, string.Empty
			, "CameraGoToPosition"
			, "-26, 7, 6.5"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "2"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-23, 1.81, 2.7"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_HandsOnHips"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideMapObject"
			, "Kitchen_Fridges_80s_Broken"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Desperation"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "3"
			, "ch03_s004_d01"
			, string.Empty
			, "WHAT THE FRIDGE?!")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "340"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "SlideInAsSpeaking"
			, "None"
			, "NotVisible"
			, "ch03_s004_d02")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s004_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s004_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_CallContractor"
			, string.Empty
			, "CameraGoToPosition"
			, "-26, 7, 10"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "2"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-24, 1.81, 6.2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "340"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_TalkingOnCellphone"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_PhoneGeneric"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s005_d01")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_LookRight"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowConversationBackground"
			, "Workshop"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_PhonePanic"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_PhoneGeneric"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s005_d02")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_PhonePanic"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s005_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_PhoneConfused"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s005_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_PhoneConfused"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s005_d05")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_PhoneGeneric"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s005_d06")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_PhoneGeneric"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s005_d07")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_PhoneConfused"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s005_d08")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideConversationBackground"
			, "Workshop"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s005_d09")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_InspectWall"
			, string.Empty
			, "CameraGoToPosition"
			, "-26, 7, 7"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "1"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-23.7, 1.81, 2.6"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_HandsOnHips"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "190"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_Confused"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "SlideInAsSpeaking"
			, "None"
			, "NotVisible"
			, "ch03_s005_d10")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "340"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_ReadingANote"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "3"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDiscoveryAndWaitForIt"
			, "Discovery_HoneyLavenderRecipe"
			, "[so_title_001]Discovery"
			, "[so_desc_001]Page of journal found!"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s005_d11")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s005_d12")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s005_d13")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Excited"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s005_d14")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s005_d15")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_OrderIngredients"
			, string.Empty
			, "CameraGoToPosition"
			, "-26, 7, 10"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "2"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-23.6, 1.81, 5.1"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "340"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_TalkingOnCellphone"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_LookRight"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowConversationBackground"
			, "Grocery"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_PhoneGeneric"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_PhoneGeneric"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "SlideInAsSpeaking"
			, "DeliveryGuy"
			, "SlideInAsListening"
			, "ch03_s006_d01")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_PhoneConfused"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "DeliveryGuy"
			, "Speaking"
			, "ch03_s006_d02")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_PhoneGeneric"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "DeliveryGuy"
			, "Listening"
			, "ch03_s006_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_PhoneConfused"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "DeliveryGuy"
			, "Speaking"
			, "ch03_s006_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_PhonePanic"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "DeliveryGuy"
			, "Listening"
			, "ch03_s006_d05")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideConversationBackground"
			, "Grocery"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "300"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_HandsOnHips"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Handyman"
			, "-28.6, 1.81, 6.4"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowCharacter"
			, "Handyman"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Handyman"
			, "-24.3, 1.81, 6.0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "3.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_LookRight"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s006_d06")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s006_d07")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s006_d08")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Protagonist"
			, "-23.1, 1.81, 2.3"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Handyman"
			, "-24.1, 1.81, 2.3"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-26.5, 7, 6"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Handyman"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Worried"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s006_d09")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s006_d10")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Handyman"
			, "Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_RepairWall"
			, string.Empty
			, "CameraGoToPosition"
			, "-25.75, 7, 6"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "2"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowMapObject"
			, "p_WesToolBox"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-23.1, 1.81, 2.3"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Handyman"
			, "-24.1, 1.81, 2.3"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Handyman"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Handyman"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_HandsOnHips"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman"
			, "PS_M_RepairWorkStanding"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "3.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "2"
			, "ch03_s006_d11"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "7.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideMapObject"
			, "Kitchen_NorthWall_With_Hole"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "0.50"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "270"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Handyman"
			, "90"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_LookRight"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s007_d01")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Worried"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s007_d02")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Sad"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s007_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s007_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s007_d05")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "PS_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s007_d06")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_Laugh"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s007_d07")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Excited"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s007_d08")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "340"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s007_d09")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Handyman"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_RefinishWall"
			, "Main"
			, "ResetObjectSetting"
			, "Kitchen_NorthWall_New"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToPosition"
			, "-25, 7.0, 5.5"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToZoom"
			, "9"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetPosition"
			, "Protagonist"
			, "-25.41, 1.81, 2.1"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetRotation"
			, "Protagonist"
			, "160"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetPosition"
			, "Handyman"
			, "-24.5, 1.81, 2.0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetRotation"
			, "Handyman"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ActivateObjectReplacingMenuAndWaitForIt"
			, "Kitchen_NorthWall"
			, "Kitchen_NorthWall_New"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Success"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "PauseSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s007_d091")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterStartBehaviour"
			, "Handyman"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "StartSequencesIfQuestsFinished"
			, "ch_03_q_10"
			, "Ch3_KaiDeliveryFish"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ForceFinishCurrentSequence"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "DecisionA"
			, "WaitForObjectShown"
			, "Kitchen_NorthWall_New"
			, "0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s008_d01")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ResumeSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "DecisionB"
			, "WaitForObjectShown"
			, "Kitchen_NorthWall_New"
			, "1"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s008_d02")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ResumeSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "DecisionC"
			, "WaitForObjectShown"
			, "Kitchen_NorthWall_New"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s008_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ResumeSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_RefinishFloor"
			, "Main"
			, "ResetObjectSetting"
			, "Kitchen_Floor_New"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraSetPosition"
			, "-26, 7.0, 10.0"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToZoom"
			, "9"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetPosition"
			, "Protagonist"
			, "-25.41, 1.81, 2.1"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetRotation"
			, "Protagonist"
			, "10"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetPosition"
			, "Handyman"
			, "-24.5, 1.81, 2.0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetRotation"
			, "Handyman"
			, "350"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ActivateObjectReplacingMenuAndWaitForIt"
			, "Kitchen_Floor"
			, "Kitchen_Floor_New"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Success"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "PauseSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s009_d01")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterStartBehaviour"
			, "Handyman"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "StartSequencesIfQuestsFinished"
			, "ch_03_q_09"
			, "Ch3_KaiDeliveryFish"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ForceFinishCurrentSequence"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "DecisionA"
			, "WaitForObjectShown"
			, "Kitchen_Floor_New"
			, "0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s009_d02")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ResumeSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "DecisionB"
			, "WaitForObjectShown"
			, "Kitchen_Floor_New"
			, "1"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s009_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ResumeSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "DecisionC"
			, "WaitForObjectShown"
			, "Kitchen_Floor_New"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s009_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ResumeSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_KaiDeliveryFish"
			, string.Empty
			, "CameraGoToPosition"
			, "-27, 7.0, 7"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "2"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-25.41, 1.81, 2.1"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "350"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Handyman"
			, "-24.5, 1.81, 2.0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Handyman"
			, "350"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetInActionSlot"
			, "DeliveryGuy"
			, "as_kai_fishTrip"
			, "TRUE"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideCharacter"
			, "DeliveryGuy"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToActionSlot"
			, "Protagonist"
			, "as_kitchen_island_south"
			, "TRUE"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Handyman"
			, "-25.2, 1.81, 7.6"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-24, 7, 9"
			, "4"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_LookRight"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "DeliveryGuy"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s010_d01")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowCharacter"
			, "DeliveryGuy"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowMapObject"
			, "CINE_03B_FishTrip"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowMapObject"
			, "Kitchen_Ceiling"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy"
			, "CINE_FishTripA_Kai"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "CINE_fishTripB_Simone"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "8.567"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideMapObject"
			, "CINE_03B_FishTrip"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideMapObject"
			, "Kitchen_Ceiling"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "DeliveryGuy"
			, "-22.3, 1.81, 2.8"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "DeliveryGuy"
			, "10"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraSetPosition"
			, "-24, 7, 9"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Worried"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "SlideInAsSpeaking"
			, "DeliveryGuy"
			, "SlideInAsListening"
			, "ch03_s010_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_Sad"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "DeliveryGuy"
			, "Speaking"
			, "ch03_s010_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "DeliveryGuy"
			, "Listening"
			, "ch03_s010_d05")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "DeliveryGuy"
			, "Speaking"
			, "ch03_s010_d06")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Confused"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "DeliveryGuy"
			, "Listening"
			, "ch03_s010_d07")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "DeliveryGuy"
			, "Listening"
			, "ch03_s010_d08")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "DeliveryGuy"
			, "Speaking"
			, "ch03_s010_d09")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "DeliveryGuy"
			, "Speaking"
			, "ch03_s010_d10")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "DeliveryGuy"
			, "Speaking"
			, "ch03_s010_d11")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "DeliveryGuy"
			, "Listening"
			, "ch03_s010_d12")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideMapObject"
			, "p_WesToolBox"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Handyman"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "DeliveryGuy"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Handyman"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "DeliveryGuy"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_PlaceNewFridge"
			, string.Empty
			, "CameraGoToPosition"
			, "-27, 7, 6"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-24.2, 1.81, 3.1"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Handyman"
			, "-29.1, 1.81, 6.7"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Handyman"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman"
			, "PS_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "DeliveryGuy"
			, "-27.8, 1.81, 5.4"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "DeliveryGuy"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy"
			, "PS_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideMapObject"
			, "p_WesToolBox"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ActivateObjectSettingMenuAndWaitForIt"
			, "Kitchen_Fridges"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "340"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Success"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "4.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Handyman"
			, "-25.8, 1.81, 8.0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Handyman"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "DeliveryGuy"
			, "-25.2, 1.81, 2.6"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "DeliveryGuy"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "DeliveryGuy"
			, "70"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "250"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_LookRight"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "SlideInAsListening"
			, "DeliveryGuy"
			, "SlideInAsSpeaking"
			, "ch03_s013_d01")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "DeliveryGuy"
			, "Listening"
			, "ch03_s013_d02")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "DeliveryGuy_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "DeliveryGuy"
			, "Speaking"
			, "ch03_s013_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "DeliveryGuy"
			, "-28.6, 1.81, 6.6"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Handyman"
			, "-23.9, 1.81, 4.1"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "355"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-26, 7, 8"
			, "3"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Handyman"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Handyman"
			, "210"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "DeliveryGuy"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideCharacter"
			, "DeliveryGuy"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_LookRight"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "SlideInAsListening"
			, "Handyman"
			, "SlideInAsSpeaking"
			, "ch03_s013_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_Sad"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s013_d05")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_LaughSmall"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s013_d06")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Handyman_dialog_right"
			, "DL_M_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Listening"
			, "Handyman"
			, "Speaking"
			, "ch03_s013_d07")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Laugh"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s013_d08")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_M_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "Handyman"
			, "Listening"
			, "ch03_s013_d09")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Handyman"
			, "-26.2, 1.81, 7.3"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Handyman"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "HideCharacter"
			, "Handyman"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToPosition"
			, "Protagonist"
			, "-23.8, 1.81, 3.9"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "1"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "340"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s013_d10")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s013_d11")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Handyman"
			, "Disabled"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "DeliveryGuy"
			, "Disabled"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_BakeCupcakes"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.9, 7, 9"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetPosition"
			, "Protagonist"
			, "-23.59, 1.81, 4.4"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "2"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "90"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_FoodPrep2MixingBowl"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "4"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterGoToActionSlot"
			, "Protagonist"
			, "as_kitchen_stove"
			, "TRUE"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "PlayMapObjectAnimation"
			, "Kitchen_CookingStation"
			, "itemINoven01A_CookingStation"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_ItemInOven"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "9"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "PlayMapObjectAnimation"
			, "Kitchen_CookingStation"
			, "itemOUToven01A_CookingStation"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_ItemOutOven"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "9"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowMapObject"
			, "p_CupcakeSheet"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "1.00"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetRotation"
			, "Protagonist"
			, "310"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "3"
			, "ch03_s011_d01"
			, string.Empty
			, "Speech Bubble: These cupcakes smell amazing! ")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterSetAnimation"
			, "Protagonist"
			, "PS_F_Success"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "WaitForTime"
			, "4"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToPosition"
			, "-23.8, 5.0, 5.4"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CameraGoToZoom"
			, "13.3"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, string.Empty
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "GoAroundRoom"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "Ch3_IceCupcakes"
			, "Main"
			, "ResetObjectSetting"
			, "p_CupcakeSheetFrosted"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToPosition"
			, "-24, 7, 9"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetInActionSlot"
			, "Protagonist"
			, "as_kitchen_stove"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetRotation"
			, "Protagonist"
			, "180"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToZoom"
			, "1"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ActivateObjectSettingMenuAndWaitForIt"
			, "p_CupcakeSheetFrosted"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "HideMapObject"
			, "p_CupcakeSheet"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowMapObject"
			, "p_CupcakeSheetFrosted"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "EnableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "PauseSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "3"
			, "ch03_s012_d01"
			, string.Empty
			, "Speech Bubble: These cupcakes are perfect!")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetRotation"
			, "Protagonist"
			, "300"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "WaitForTime"
			, "1"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_LookCenterFromLeft"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Happy"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "SlideInAsSpeaking"
			, "None"
			, "NotVisible"
			, "ch03_s012_d05")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s012_d06")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Excited"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s012_d07")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist_dialog_left"
			, "DL_F_Confused"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s012_d08")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterGoToActionSlot"
			, "Protagonist"
			, "as_kitchen_cornerSE_SimoneFindsNote_Simone"
			, "TRUE"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetInActionSlot"
			, "Cat"
			, "as_kitchen_cornerSE_SimoneFindsNote_cat"
			, "TRUE"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowMapObject"
			, "p_BoxofSalmon"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "WaitForTime"
			, "1"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CameraGoToPosition"
			, "-29.5, 7, 10"
			, "6"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "WaitForCharacterReachedDestination"
			, "Protagonist"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetRotation"
			, "Protagonist"
			, "210"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "1.5"
			, "ch03_s013_d12"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowSpeechBubbleAndWaitForIt"
			, "Protagonist"
			, "1.5"
			, "ch03_s005_d16"
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "WaitForTime"
			, "1.5"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "HideMapObject"
			, "p_CupcakeSheetFrosted"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "FinishChapter"
			, "3"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "WaitUntilChapterRewardCollected"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterSetAnimation"
			, "Protagonist"
			, "DL_F_Surprised"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch04_s01_d01")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "DisableCinematicMode"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterStartBehaviour"
			, "Protagonist"
			, "Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "CharacterStartBehaviour"
			, "Cat"
			, "Idle"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ForceFinishCurrentSequence"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "DecisionA"
			, "WaitForObjectShown"
			, "p_CupcakeSheetFrosted"
			, "0"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s012_d02")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ResumeSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "DecisionB"
			, "WaitForObjectShown"
			, "p_CupcakeSheetFrosted"
			, "1"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s012_d03")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ResumeSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "DecisionC"
			, "WaitForObjectShown"
			, "p_CupcakeSheetFrosted"
			, "2"
			, string.Empty
			, string.Empty
			, string.Empty)
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ShowDialog"
			, "Protagonist"
			, "Speaking"
			, "None"
			, "NotVisible"
			, "ch03_s012_d04")
			, 
			new Q_Chapter_3 ("none"
			, "-"
			, "-"
			, "ResumeSubsequence"
			, "Main"
			, string.Empty
			, string.Empty
			, string.Empty
			, string.Empty)
			};
		}
		/// <summary>
		/// Hands out a new SheetEnumerator bound to this sheet, so separate foreach loops keep
		/// separate positions.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator(){return new SheetEnumerator(this);}
		/// <summary>
		/// Reports the current array's size, which is 578 from construction onward because both the
		/// initializer and Init use that count.
		/// </summary>
		public int Length
		{ 
			get{
				// No null check is needed: _rows is assigned at construction, and Init only ever
				// replaces it with another array.
				return _rows.Length;
			}
		}
		/// <summary>
		/// Positional lookup that relies on the array's own bounds check. Indexes outside 0 to 577
		/// throw IndexOutOfRangeException, and before Init every valid index yields null.
		/// </summary>
		public Q_Chapter_3 this[int index]
		{ 
			get{
				return _rows[index];
			}
		}
		/// <summary>
		/// Looks a row up by lineId with a linear scan, returning the first match or null; a miss
		/// compares all 578 rows.
		/// </summary>
		public Q_Chapter_3 this[string id]
		{ 
			get{
				// Scans upward from index 0, so when several rows share a lineId, only the
				// lowest-indexed one can ever be returned here.
				for (int i = 0; i < _rows.Length; i++)
				{
					// Uses string ==, which compares contents ordinally and treats two nulls as
					// equal. It dereferences _rows[i], so it throws NullReferenceException if
					// called before Init has filled the slots.
					if(_rows[i].lineId == id)
					return _rows[i];
				}
				// Reached only after every row has failed the comparison, so callers must be ready
				// for null.
				return null;
			}
		}
		/// <summary>
		/// Determines whether the specified key exists.
		/// </summary>
		/// <returns><c>true</c>, if key was existsed, <c>false</c> otherwise.</returns>
		/// <param name="key">Id.</param>
		public bool ContainsKey(string key)
		{
			// Runs the same scan as the string indexer and stops at the first match, so
			// ContainsKey(id) is true exactly when this[id] returns a row.
			for (int i = 0; i < _rows.Length; i++)
			{
				// Uses the same ordinal string comparison and carries the same requirement that
				// Init has already run.
				if(_rows[i].lineId == key)
				return true;
			}
			// Reached only after all 578 rows fail the comparison.
			return false;
		}
		/// <summary>
		/// Returns the internal array itself, not a copy. Writes into it change what every indexer,
		/// named property and enumerator sees, and a later Init leaves the caller holding the old
		/// array.
		/// </summary>
		public Q_Chapter_3 [] ToArray() {return _rows;}
		/// <summary>
		/// UnityEngine.Random.Range with int arguments excludes the upper bound, so the index runs
		/// from 0 to Length - 1, which is 0 to 577 here. Before Init this returns null.
		/// </summary>
		public Q_Chapter_3 Random() {return _rows[UnityEngine.Random.Range(0, _rows.Length)];}
		/// <summary>
		/// The first row, opening the Ch3_Intro block: CameraGoToPosition with Arg1 "-26, 7, 7" and
		/// Arg2 "2"; the property name matches the "none" first value that every row shares.
		/// </summary>
		public Q_Chapter_3 none { get { return _rows[0]; } }
		/// <summary>
		/// Ch3_Intro: EnableCinematicMode with no arguments; row 28 is its matching
		/// DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none01 { get { return _rows[1]; } }
		/// <summary>
		/// Ch3_Intro: CameraGoToZoom with Arg1 "2" and Arg2 "2".
		/// </summary>
		public Q_Chapter_3 none02 { get { return _rows[2]; } }
		/// <summary>
		/// Ch3_Intro: CharacterSetPosition for Protagonist with Arg2 "-23.0, 1.81, 2.5".
		/// </summary>
		public Q_Chapter_3 none03 { get { return _rows[3]; } }
		/// <summary>
		/// Ch3_Intro: WaitForCharacterReachedDestination for Protagonist, straight after the
		/// position row.
		/// </summary>
		public Q_Chapter_3 none04 { get { return _rows[4]; } }
		/// <summary>
		/// Ch3_Intro: CharacterSetRotation for Protagonist with Arg2 "270".
		/// </summary>
		public Q_Chapter_3 none05 { get { return _rows[5]; } }
		/// <summary>
		/// Ch3_Intro: CharacterSetAnimation for Protagonist with "PS_F_HandsOnHips".
		/// </summary>
		public Q_Chapter_3 none06 { get { return _rows[6]; } }
		/// <summary>
		/// Ch3_Intro: CharacterStartBehaviour for Cat with "Idle".
		/// </summary>
		public Q_Chapter_3 none07 { get { return _rows[7]; } }
		/// <summary>
		/// Ch3_Intro: CharacterSetPosition for Cat with "-24.3, 1.81, 2.5".
		/// </summary>
		public Q_Chapter_3 none08 { get { return _rows[8]; } }
		/// <summary>
		/// Ch3_Intro: CharacterSetRotation for Cat with "90".
		/// </summary>
		public Q_Chapter_3 none09 { get { return _rows[9]; } }
		/// <summary>
		/// Ch3_Intro: HideCharacter for Cat; row 14 is the matching ShowCharacter.
		/// </summary>
		public Q_Chapter_3 none10 { get { return _rows[10]; } }
		/// <summary>
		/// Ch3_Intro: WaitForTime with Arg1 "1.00".
		/// </summary>
		public Q_Chapter_3 none11 { get { return _rows[11]; } }
		/// <summary>
		/// Ch3_Intro: HideMapObject for "Kitchen_Fridges_80s".
		/// </summary>
		public Q_Chapter_3 none12 { get { return _rows[12]; } }
		/// <summary>
		/// Ch3_Intro: PlayMapObjectAnimation on "Kitchen_Fridges_80s_Broken" with "Appearing"; row
		/// 130 hides that object later.
		/// </summary>
		public Q_Chapter_3 none13 { get { return _rows[13]; } }
		/// <summary>
		/// Ch3_Intro: ShowCharacter for Cat, reversing row 10's HideCharacter.
		/// </summary>
		public Q_Chapter_3 none14 { get { return _rows[14]; } }
		/// <summary>
		/// Ch3_Intro: CharacterSetAnimation for Cat with "JumpOffCounter".
		/// </summary>
		public Q_Chapter_3 none15 { get { return _rows[15]; } }
		/// <summary>
		/// Ch3_Intro: WaitForTime with "0.50".
		/// </summary>
		public Q_Chapter_3 none16 { get { return _rows[16]; } }
		/// <summary>
		/// Ch3_Intro: CharacterSetAnimation for Cat with "CleaningSelf".
		/// </summary>
		public Q_Chapter_3 none17 { get { return _rows[17]; } }
		/// <summary>
		/// Ch3_Intro: CharacterSetAnimation for Protagonist with "PS_F_Desperation", before the
		/// first speech bubble.
		/// </summary>
		public Q_Chapter_3 none18 { get { return _rows[18]; } }
		/// <summary>
		/// Ch3_Intro: ShowSpeechBubbleAndWaitForIt for Protagonist with Arg2 "3" and key
		/// "ch03_s001_d01".
		/// </summary>
		public Q_Chapter_3 none19 { get { return _rows[19]; } }
		/// <summary>
		/// Ch3_Intro: repeats row 18's "PS_F_Desperation" animation before the second bubble.
		/// </summary>
		public Q_Chapter_3 none20 { get { return _rows[20]; } }
		/// <summary>
		/// Ch3_Intro: ShowSpeechBubbleAndWaitForIt for Protagonist with "3" and key
		/// "ch03_s001_d04".
		/// </summary>
		public Q_Chapter_3 none21 { get { return _rows[21]; } }
		/// <summary>
		/// Ch3_Intro: WaitForTime with "1.5".
		/// </summary>
		public Q_Chapter_3 none22 { get { return _rows[22]; } }
		/// <summary>
		/// Ch3_Intro: StartChapter with Arg1 "3" and Arg2 "Mystery Salmon"; row 561 is the
		/// FinishChapter with the same "3".
		/// </summary>
		public Q_Chapter_3 none23 { get { return _rows[23]; } }
		/// <summary>
		/// Ch3_Intro: CharacterSetAnimation on "Protagonist_dialog_left" with "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none24 { get { return _rows[24]; } }
		/// <summary>
		/// Ch3_Intro: ShowDialog with Protagonist "Speaking", the other pair "None" and
		/// "NotVisible", and key "ch03_s001_d03".
		/// </summary>
		public Q_Chapter_3 none25 { get { return _rows[25]; } }
		/// <summary>
		/// Ch3_Intro: CameraGoToPosition "-23.8, 5.0, 5.4" with "2"; this position recurs in every
		/// block except Ch3_IceCupcakes.
		/// </summary>
		public Q_Chapter_3 none26 { get { return _rows[26]; } }
		/// <summary>
		/// Ch3_Intro: CameraGoToZoom "13.3" with "2", following the previous camera row as it does
		/// in the other blocks.
		/// </summary>
		public Q_Chapter_3 none27 { get { return _rows[27]; } }
		/// <summary>
		/// Ch3_Intro: DisableCinematicMode, closing what row 1 enabled.
		/// </summary>
		public Q_Chapter_3 none28 { get { return _rows[28]; } }
		/// <summary>
		/// Ch3_Intro: CharacterStartBehaviour for Cat with "Idle".
		/// </summary>
		public Q_Chapter_3 none29 { get { return _rows[29]; } }
		/// <summary>
		/// The last Ch3_Intro row: CharacterStartBehaviour for Protagonist with "Idle".
		/// </summary>
		public Q_Chapter_3 none30 { get { return _rows[30]; } }
		/// <summary>
		/// Opens Ch3_CheckFridge: CameraGoToPosition "-27, 7, 7" with "2".
		/// </summary>
		public Q_Chapter_3 none31 { get { return _rows[31]; } }
		/// <summary>
		/// Ch3_CheckFridge: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none32 { get { return _rows[32]; } }
		/// <summary>
		/// Ch3_CheckFridge: CameraGoToZoom "2" with "2".
		/// </summary>
		public Q_Chapter_3 none33 { get { return _rows[33]; } }
		/// <summary>
		/// Ch3_CheckFridge: CharacterSetPosition for Protagonist with "-23.7, 1.81, 2.6".
		/// </summary>
		public Q_Chapter_3 none34 { get { return _rows[34]; } }
		/// <summary>
		/// Ch3_CheckFridge: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none35 { get { return _rows[35]; } }
		/// <summary>
		/// Ch3_CheckFridge: CharacterSetRotation for Protagonist with "180".
		/// </summary>
		public Q_Chapter_3 none36 { get { return _rows[36]; } }
		/// <summary>
		/// Ch3_CheckFridge: Protagonist animation "PS_F_HandsOnHips".
		/// </summary>
		public Q_Chapter_3 none37 { get { return _rows[37]; } }
		/// <summary>
		/// Ch3_CheckFridge: CharacterSetPosition for Cat with "-24.3, 1.81, 2.5", the same value as
		/// row 8.
		/// </summary>
		public Q_Chapter_3 none38 { get { return _rows[38]; } }
		/// <summary>
		/// Ch3_CheckFridge: CharacterSetRotation for Cat with "90".
		/// </summary>
		public Q_Chapter_3 none39 { get { return _rows[39]; } }
		/// <summary>
		/// Ch3_CheckFridge: Cat animation "PS_Idle".
		/// </summary>
		public Q_Chapter_3 none40 { get { return _rows[40]; } }
		/// <summary>
		/// Ch3_CheckFridge: CharacterSetPosition for Owner with "-27.6, 1.81, 5.7".
		/// </summary>
		public Q_Chapter_3 none41 { get { return _rows[41]; } }
		/// <summary>
		/// Ch3_CheckFridge: CharacterSetRotation for Owner with "270".
		/// </summary>
		public Q_Chapter_3 none42 { get { return _rows[42]; } }
		/// <summary>
		/// Ch3_CheckFridge: Owner animation "PS_F_Idle".
		/// </summary>
		public Q_Chapter_3 none43 { get { return _rows[43]; } }
		/// <summary>
		/// Ch3_CheckFridge: HideCharacter for Owner; no ShowCharacter for Owner follows inside this
		/// block.
		/// </summary>
		public Q_Chapter_3 none44 { get { return _rows[44]; } }
		/// <summary>
		/// Ch3_CheckFridge: WaitForTime with "3.00".
		/// </summary>
		public Q_Chapter_3 none45 { get { return _rows[45]; } }
		/// <summary>
		/// Ch3_CheckFridge: CharacterSetRotation for Protagonist with "340".
		/// </summary>
		public Q_Chapter_3 none46 { get { return _rows[46]; } }
		/// <summary>
		/// Ch3_CheckFridge: "Protagonist_dialog_left" animation "DL_F_LookLeft".
		/// </summary>
		public Q_Chapter_3 none47 { get { return _rows[47]; } }
		/// <summary>
		/// Ch3_CheckFridge: "Protagonist_dialog_left" animation "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none48 { get { return _rows[48]; } }
		/// <summary>
		/// Ch3_CheckFridge: ShowDialog with Protagonist "Speaking", the other side "None", and key
		/// "ch03_s002_d01".
		/// </summary>
		public Q_Chapter_3 none49 { get { return _rows[49]; } }
		/// <summary>
		/// Ch3_CheckFridge: "Protagonist_dialog_left" animation "DL_F_Angry".
		/// </summary>
		public Q_Chapter_3 none50 { get { return _rows[50]; } }
		/// <summary>
		/// Ch3_CheckFridge: ShowDialog with Protagonist speaking alone and key "ch03_s002_d06".
		/// </summary>
		public Q_Chapter_3 none51 { get { return _rows[51]; } }
		/// <summary>
		/// Ch3_CheckFridge: Protagonist animation "PS_F_Desperation".
		/// </summary>
		public Q_Chapter_3 none52 { get { return _rows[52]; } }
		/// <summary>
		/// Ch3_CheckFridge: ShowSpeechBubbleAndWaitForIt for Protagonist with "3" and key
		/// "ch03_s002_d07"; row 79 reuses this key.
		/// </summary>
		public Q_Chapter_3 none53 { get { return _rows[53]; } }
		/// <summary>
		/// Ch3_CheckFridge: "Cat_dialog_left" animation "DL_Sassy".
		/// </summary>
		public Q_Chapter_3 none54 { get { return _rows[54]; } }
		/// <summary>
		/// Ch3_CheckFridge: ShowDialog with the first pair "None" and "NotVisible", Cat "Speaking",
		/// and key "ch03_s002_d03".
		/// </summary>
		public Q_Chapter_3 none55 { get { return _rows[55]; } }
		/// <summary>
		/// Ch3_CheckFridge: "Cat_dialog_left" "DL_Sassy" again before the next line.
		/// </summary>
		public Q_Chapter_3 none56 { get { return _rows[56]; } }
		/// <summary>
		/// Ch3_CheckFridge: ShowDialog with Cat speaking and key "ch03_s002_d04".
		/// </summary>
		public Q_Chapter_3 none57 { get { return _rows[57]; } }
		/// <summary>
		/// Ch3_CheckFridge: DisableCinematicMode; the block issues it a second time at row 63.
		/// </summary>
		public Q_Chapter_3 none58 { get { return _rows[58]; } }
		/// <summary>
		/// Ch3_CheckFridge: CharacterStartBehaviour for Protagonist with "Idle".
		/// </summary>
		public Q_Chapter_3 none59 { get { return _rows[59]; } }
		/// <summary>
		/// Ch3_CheckFridge: CharacterStartBehaviour for Cat with "Idle".
		/// </summary>
		public Q_Chapter_3 none60 { get { return _rows[60]; } }
		/// <summary>
		/// Ch3_CheckFridge: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none61 { get { return _rows[61]; } }
		/// <summary>
		/// Ch3_CheckFridge: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none62 { get { return _rows[62]; } }
		/// <summary>
		/// The last Ch3_CheckFridge row: the second DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none63 { get { return _rows[63]; } }
		/// <summary>
		/// Opens Ch3_TakeOutCat: CameraGoToPosition "-26, 7, 7" with "2".
		/// </summary>
		public Q_Chapter_3 none64 { get { return _rows[64]; } }
		/// <summary>
		/// Ch3_TakeOutCat: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none65 { get { return _rows[65]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CameraGoToZoom "2" with "2".
		/// </summary>
		public Q_Chapter_3 none66 { get { return _rows[66]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterSetPosition for Protagonist with "-23.0, 1.81, 2.5"; no wait
		/// row follows it here.
		/// </summary>
		public Q_Chapter_3 none67 { get { return _rows[67]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterSetRotation for Protagonist with "270".
		/// </summary>
		public Q_Chapter_3 none68 { get { return _rows[68]; } }
		/// <summary>
		/// Ch3_TakeOutCat: Protagonist animation "PS_F_HandsOnHips".
		/// </summary>
		public Q_Chapter_3 none69 { get { return _rows[69]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterSetPosition for Cat with "-24.3, 1.81, 2.5".
		/// </summary>
		public Q_Chapter_3 none70 { get { return _rows[70]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterSetRotation for Cat with "90".
		/// </summary>
		public Q_Chapter_3 none71 { get { return _rows[71]; } }
		/// <summary>
		/// Ch3_TakeOutCat: Cat animation "PS_Idle".
		/// </summary>
		public Q_Chapter_3 none72 { get { return _rows[72]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterSetPosition for Owner with "-21.3, 1.81, 7.0", the point row
		/// 111 sends Owner back to.
		/// </summary>
		public Q_Chapter_3 none73 { get { return _rows[73]; } }
		/// <summary>
		/// Ch3_TakeOutCat: HideCharacter for Owner, reversed by row 88.
		/// </summary>
		public Q_Chapter_3 none74 { get { return _rows[74]; } }
		/// <summary>
		/// Ch3_TakeOutCat: WaitForTime with "0.50".
		/// </summary>
		public Q_Chapter_3 none75 { get { return _rows[75]; } }
		/// <summary>
		/// Ch3_TakeOutCat: Cat animation "DL_LookRight".
		/// </summary>
		public Q_Chapter_3 none76 { get { return _rows[76]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Protagonist_dialog_left" animation "DL_LookLeft".
		/// </summary>
		public Q_Chapter_3 none77 { get { return _rows[77]; } }
		/// <summary>
		/// Ch3_TakeOutCat: Protagonist animation "PS_F_Desperation".
		/// </summary>
		public Q_Chapter_3 none78 { get { return _rows[78]; } }
		/// <summary>
		/// Ch3_TakeOutCat: speech bubble for Protagonist with "3", reusing key "ch03_s002_d07" from
		/// row 53.
		/// </summary>
		public Q_Chapter_3 none79 { get { return _rows[79]; } }
		/// <summary>
		/// Ch3_TakeOutCat: Cat animation "Cat_SassyWalk".
		/// </summary>
		public Q_Chapter_3 none80 { get { return _rows[80]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowSpeechBubbleAndWaitForIt for Cat with "3" and key "ch03_s003_d02".
		/// </summary>
		public Q_Chapter_3 none81 { get { return _rows[81]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterGoToPosition for Protagonist with "-25.1, 1.81, 7.4".
		/// </summary>
		public Q_Chapter_3 none82 { get { return _rows[82]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterGoToPosition for Cat with "-27.9, 1.81, 5.9".
		/// </summary>
		public Q_Chapter_3 none83 { get { return _rows[83]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CameraGoToPosition "-29, 7, 10" with "6", placed before the two wait
		/// rows.
		/// </summary>
		public Q_Chapter_3 none84 { get { return _rows[84]; } }
		/// <summary>
		/// Ch3_TakeOutCat: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none85 { get { return _rows[85]; } }
		/// <summary>
		/// Ch3_TakeOutCat: WaitForCharacterReachedDestination for Cat.
		/// </summary>
		public Q_Chapter_3 none86 { get { return _rows[86]; } }
		/// <summary>
		/// Ch3_TakeOutCat: HideCharacter for Cat.
		/// </summary>
		public Q_Chapter_3 none87 { get { return _rows[87]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowCharacter for Owner.
		/// </summary>
		public Q_Chapter_3 none88 { get { return _rows[88]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterGoToPosition for Owner with "-23.7, 1.81, 6.6".
		/// </summary>
		public Q_Chapter_3 none89 { get { return _rows[89]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CameraGoToPosition "-27, 7, 10" with "3".
		/// </summary>
		public Q_Chapter_3 none90 { get { return _rows[90]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterSetRotation for Protagonist with "100".
		/// </summary>
		public Q_Chapter_3 none91 { get { return _rows[91]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterSetRotation for Owner with "300".
		/// </summary>
		public Q_Chapter_3 none92 { get { return _rows[92]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Protagonist_dialog_left" animation "DL_LookLeft".
		/// </summary>
		public Q_Chapter_3 none93 { get { return _rows[93]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Owner_dialog_right" animation "DL_LookRight".
		/// </summary>
		public Q_Chapter_3 none94 { get { return _rows[94]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Owner_dialog_right" animation "DL_F_Happy".
		/// </summary>
		public Q_Chapter_3 none95 { get { return _rows[95]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowDialog with Protagonist "Listening", Owner "Speaking", and key
		/// "ch03_s003_d03".
		/// </summary>
		public Q_Chapter_3 none96 { get { return _rows[96]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Owner_dialog_right" "DL_F_Happy" again.
		/// </summary>
		public Q_Chapter_3 none97 { get { return _rows[97]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowDialog with Owner speaking and key "ch03_s003_d04".
		/// </summary>
		public Q_Chapter_3 none98 { get { return _rows[98]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Owner_dialog_right" animation "DL_F_Excited".
		/// </summary>
		public Q_Chapter_3 none99 { get { return _rows[99]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowDialog with Owner speaking and key "ch03_s003_d05".
		/// </summary>
		public Q_Chapter_3 none100 { get { return _rows[100]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Protagonist_dialog_left" animation "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none101 { get { return _rows[101]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowDialog with the roles swapped, Protagonist "Speaking" and Owner
		/// "Listening", and key "ch03_s003_d06".
		/// </summary>
		public Q_Chapter_3 none102 { get { return _rows[102]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Owner_dialog_right" animation "DL_F_Idle".
		/// </summary>
		public Q_Chapter_3 none103 { get { return _rows[103]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowDialog with Owner speaking and key "ch03_s003_d07".
		/// </summary>
		public Q_Chapter_3 none104 { get { return _rows[104]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Owner_dialog_right" "DL_F_Idle" again.
		/// </summary>
		public Q_Chapter_3 none105 { get { return _rows[105]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowDialog with Owner speaking and key "ch03_s003_d08".
		/// </summary>
		public Q_Chapter_3 none106 { get { return _rows[106]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Protagonist_dialog_left" animation "DL_F_Happy".
		/// </summary>
		public Q_Chapter_3 none107 { get { return _rows[107]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowDialog with Protagonist speaking to Owner and key "ch03_s003_d09".
		/// </summary>
		public Q_Chapter_3 none108 { get { return _rows[108]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Owner_dialog_right" "DL_F_Idle".
		/// </summary>
		public Q_Chapter_3 none109 { get { return _rows[109]; } }
		/// <summary>
		/// Ch3_TakeOutCat: ShowDialog with Owner speaking and key "ch03_s003_d10", the block's last
		/// dialog row.
		/// </summary>
		public Q_Chapter_3 none110 { get { return _rows[110]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterGoToPosition for Owner back to "-21.3, 1.81, 7.0", the value
		/// from row 73.
		/// </summary>
		public Q_Chapter_3 none111 { get { return _rows[111]; } }
		/// <summary>
		/// Ch3_TakeOutCat: WaitForTime with "2".
		/// </summary>
		public Q_Chapter_3 none112 { get { return _rows[112]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterSetRotation for Protagonist with "340".
		/// </summary>
		public Q_Chapter_3 none113 { get { return _rows[113]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none114 { get { return _rows[114]; } }
		/// <summary>
		/// Ch3_TakeOutCat: "Protagonist_dialog_left" animation "DL_F_Worried".
		/// </summary>
		public Q_Chapter_3 none115 { get { return _rows[115]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none116 { get { return _rows[116]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none117 { get { return _rows[117]; } }
		/// <summary>
		/// Ch3_TakeOutCat: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none118 { get { return _rows[118]; } }
		/// <summary>
		/// Ch3_TakeOutCat: HideCharacter for Owner, placed after cinematic mode is disabled.
		/// </summary>
		public Q_Chapter_3 none119 { get { return _rows[119]; } }
		/// <summary>
		/// Ch3_TakeOutCat: CharacterStartBehaviour for Protagonist with "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none120 { get { return _rows[120]; } }
		/// <summary>
		/// The last Ch3_TakeOutCat row: CharacterStartBehaviour for Cat with "Disabled".
		/// </summary>
		public Q_Chapter_3 none121 { get { return _rows[121]; } }
		/// <summary>
		/// Opens Ch3_RemoveFridge: CameraGoToPosition "-26, 7, 6.5" with "2".
		/// </summary>
		public Q_Chapter_3 none122 { get { return _rows[122]; } }
		/// <summary>
		/// Ch3_RemoveFridge: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none123 { get { return _rows[123]; } }
		/// <summary>
		/// Ch3_RemoveFridge: CameraGoToZoom "2" with "2".
		/// </summary>
		public Q_Chapter_3 none124 { get { return _rows[124]; } }
		/// <summary>
		/// Ch3_RemoveFridge: CharacterSetPosition for Protagonist with "-23, 1.81, 2.7".
		/// </summary>
		public Q_Chapter_3 none125 { get { return _rows[125]; } }
		/// <summary>
		/// Ch3_RemoveFridge: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none126 { get { return _rows[126]; } }
		/// <summary>
		/// Ch3_RemoveFridge: CharacterSetRotation for Protagonist with "180".
		/// </summary>
		public Q_Chapter_3 none127 { get { return _rows[127]; } }
		/// <summary>
		/// Ch3_RemoveFridge: Protagonist animation "PS_F_HandsOnHips".
		/// </summary>
		public Q_Chapter_3 none128 { get { return _rows[128]; } }
		/// <summary>
		/// Ch3_RemoveFridge: WaitForTime with "1.00".
		/// </summary>
		public Q_Chapter_3 none129 { get { return _rows[129]; } }
		/// <summary>
		/// Ch3_RemoveFridge: HideMapObject for "Kitchen_Fridges_80s_Broken", the object row 13
		/// animated.
		/// </summary>
		public Q_Chapter_3 none130 { get { return _rows[130]; } }
		/// <summary>
		/// Ch3_RemoveFridge: WaitForTime with "1.00".
		/// </summary>
		public Q_Chapter_3 none131 { get { return _rows[131]; } }
		/// <summary>
		/// Ch3_RemoveFridge: Protagonist animation "PS_F_Desperation".
		/// </summary>
		public Q_Chapter_3 none132 { get { return _rows[132]; } }
		/// <summary>
		/// Ch3_RemoveFridge: speech bubble for Protagonist with "3" and key "ch03_s004_d01", plus
		/// literal text in Arg5.
		/// </summary>
		public Q_Chapter_3 none133 { get { return _rows[133]; } }
		/// <summary>
		/// Ch3_RemoveFridge: WaitForTime with "1".
		/// </summary>
		public Q_Chapter_3 none134 { get { return _rows[134]; } }
		/// <summary>
		/// Ch3_RemoveFridge: CharacterSetRotation for Protagonist with "340".
		/// </summary>
		public Q_Chapter_3 none135 { get { return _rows[135]; } }
		/// <summary>
		/// Ch3_RemoveFridge: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none136 { get { return _rows[136]; } }
		/// <summary>
		/// Ch3_RemoveFridge: "Protagonist_dialog_left" animation "DL_F_Idle".
		/// </summary>
		public Q_Chapter_3 none137 { get { return _rows[137]; } }
		/// <summary>
		/// Ch3_RemoveFridge: ShowDialog with Protagonist "SlideInAsSpeaking" and key
		/// "ch03_s004_d02".
		/// </summary>
		public Q_Chapter_3 none138 { get { return _rows[138]; } }
		/// <summary>
		/// Ch3_RemoveFridge: "Protagonist_dialog_left" animation "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none139 { get { return _rows[139]; } }
		/// <summary>
		/// Ch3_RemoveFridge: ShowDialog with Protagonist speaking and key "ch03_s004_d03".
		/// </summary>
		public Q_Chapter_3 none140 { get { return _rows[140]; } }
		/// <summary>
		/// Ch3_RemoveFridge: "Protagonist_dialog_left" animation "DL_F_Idle".
		/// </summary>
		public Q_Chapter_3 none141 { get { return _rows[141]; } }
		/// <summary>
		/// Ch3_RemoveFridge: ShowDialog with Protagonist speaking and key "ch03_s004_d04".
		/// </summary>
		public Q_Chapter_3 none142 { get { return _rows[142]; } }
		/// <summary>
		/// Ch3_RemoveFridge: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none143 { get { return _rows[143]; } }
		/// <summary>
		/// Ch3_RemoveFridge: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none144 { get { return _rows[144]; } }
		/// <summary>
		/// Ch3_RemoveFridge: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none145 { get { return _rows[145]; } }
		/// <summary>
		/// The last Ch3_RemoveFridge row: Protagonist behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none146 { get { return _rows[146]; } }
		/// <summary>
		/// Opens Ch3_CallContractor: CameraGoToPosition "-26, 7, 10" with "2".
		/// </summary>
		public Q_Chapter_3 none147 { get { return _rows[147]; } }
		/// <summary>
		/// Ch3_CallContractor: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none148 { get { return _rows[148]; } }
		/// <summary>
		/// Ch3_CallContractor: CameraGoToZoom "2" with "2".
		/// </summary>
		public Q_Chapter_3 none149 { get { return _rows[149]; } }
		/// <summary>
		/// Ch3_CallContractor: CharacterSetPosition for Protagonist with "-24, 1.81, 6.2".
		/// </summary>
		public Q_Chapter_3 none150 { get { return _rows[150]; } }
		/// <summary>
		/// Ch3_CallContractor: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none151 { get { return _rows[151]; } }
		/// <summary>
		/// Ch3_CallContractor: CharacterSetRotation for Protagonist with "340".
		/// </summary>
		public Q_Chapter_3 none152 { get { return _rows[152]; } }
		/// <summary>
		/// Ch3_CallContractor: Protagonist animation "PS_F_TalkingOnCellphone".
		/// </summary>
		public Q_Chapter_3 none153 { get { return _rows[153]; } }
		/// <summary>
		/// Ch3_CallContractor: WaitForTime with "1.00".
		/// </summary>
		public Q_Chapter_3 none154 { get { return _rows[154]; } }
		/// <summary>
		/// Ch3_CallContractor: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none155 { get { return _rows[155]; } }
		/// <summary>
		/// Ch3_CallContractor: "Protagonist_dialog_left" animation "DL_F_PhoneGeneric".
		/// </summary>
		public Q_Chapter_3 none156 { get { return _rows[156]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowDialog with Protagonist speaking alone and key "ch03_s005_d01".
		/// </summary>
		public Q_Chapter_3 none157 { get { return _rows[157]; } }
		/// <summary>
		/// Ch3_CallContractor: "Protagonist_dialog_left" animation "DL_LookLeft".
		/// </summary>
		public Q_Chapter_3 none158 { get { return _rows[158]; } }
		/// <summary>
		/// Ch3_CallContractor: "Handyman_dialog_right" animation "DL_LookRight".
		/// </summary>
		public Q_Chapter_3 none159 { get { return _rows[159]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowConversationBackground "Workshop", hidden again at row 176.
		/// </summary>
		public Q_Chapter_3 none160 { get { return _rows[160]; } }
		/// <summary>
		/// Ch3_CallContractor: "Protagonist_dialog_left" animation "DL_F_PhonePanic".
		/// </summary>
		public Q_Chapter_3 none161 { get { return _rows[161]; } }
		/// <summary>
		/// Ch3_CallContractor: "Handyman_dialog_right" animation "DL_M_PhoneGeneric".
		/// </summary>
		public Q_Chapter_3 none162 { get { return _rows[162]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowDialog with Handyman "Speaking" and key "ch03_s005_d02".
		/// </summary>
		public Q_Chapter_3 none163 { get { return _rows[163]; } }
		/// <summary>
		/// Ch3_CallContractor: "Protagonist_dialog_left" "DL_F_PhonePanic" again.
		/// </summary>
		public Q_Chapter_3 none164 { get { return _rows[164]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowDialog with Protagonist speaking to Handyman and key
		/// "ch03_s005_d03".
		/// </summary>
		public Q_Chapter_3 none165 { get { return _rows[165]; } }
		/// <summary>
		/// Ch3_CallContractor: "Handyman_dialog_right" animation "DL_M_PhoneConfused".
		/// </summary>
		public Q_Chapter_3 none166 { get { return _rows[166]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowDialog with Handyman speaking and key "ch03_s005_d04".
		/// </summary>
		public Q_Chapter_3 none167 { get { return _rows[167]; } }
		/// <summary>
		/// Ch3_CallContractor: "Handyman_dialog_right" "DL_M_PhoneConfused" again.
		/// </summary>
		public Q_Chapter_3 none168 { get { return _rows[168]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowDialog with Handyman speaking and key "ch03_s005_d05".
		/// </summary>
		public Q_Chapter_3 none169 { get { return _rows[169]; } }
		/// <summary>
		/// Ch3_CallContractor: "Protagonist_dialog_left" animation "DL_F_PhoneGeneric".
		/// </summary>
		public Q_Chapter_3 none170 { get { return _rows[170]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowDialog with Protagonist speaking and key "ch03_s005_d06".
		/// </summary>
		public Q_Chapter_3 none171 { get { return _rows[171]; } }
		/// <summary>
		/// Ch3_CallContractor: "Handyman_dialog_right" animation "DL_M_PhoneGeneric".
		/// </summary>
		public Q_Chapter_3 none172 { get { return _rows[172]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowDialog with Handyman speaking and key "ch03_s005_d07".
		/// </summary>
		public Q_Chapter_3 none173 { get { return _rows[173]; } }
		/// <summary>
		/// Ch3_CallContractor: "Protagonist_dialog_left" animation "DL_F_PhoneConfused".
		/// </summary>
		public Q_Chapter_3 none174 { get { return _rows[174]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowDialog with Protagonist speaking and key "ch03_s005_d08".
		/// </summary>
		public Q_Chapter_3 none175 { get { return _rows[175]; } }
		/// <summary>
		/// Ch3_CallContractor: HideConversationBackground "Workshop", closing row 160.
		/// </summary>
		public Q_Chapter_3 none176 { get { return _rows[176]; } }
		/// <summary>
		/// Ch3_CallContractor: WaitForTime with "1.00".
		/// </summary>
		public Q_Chapter_3 none177 { get { return _rows[177]; } }
		/// <summary>
		/// Ch3_CallContractor: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none178 { get { return _rows[178]; } }
		/// <summary>
		/// Ch3_CallContractor: "Protagonist_dialog_left" animation "DL_F_Idle".
		/// </summary>
		public Q_Chapter_3 none179 { get { return _rows[179]; } }
		/// <summary>
		/// Ch3_CallContractor: ShowDialog with Protagonist alone and key "ch03_s005_d09".
		/// </summary>
		public Q_Chapter_3 none180 { get { return _rows[180]; } }
		/// <summary>
		/// Ch3_CallContractor: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none181 { get { return _rows[181]; } }
		/// <summary>
		/// Ch3_CallContractor: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none182 { get { return _rows[182]; } }
		/// <summary>
		/// Ch3_CallContractor: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none183 { get { return _rows[183]; } }
		/// <summary>
		/// Ch3_CallContractor: Protagonist behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none184 { get { return _rows[184]; } }
		/// <summary>
		/// The last Ch3_CallContractor row: a second, identical "GoAroundRoom" row for Protagonist.
		/// </summary>
		public Q_Chapter_3 none185 { get { return _rows[185]; } }
		/// <summary>
		/// Opens Ch3_InspectWall: CameraGoToPosition "-26, 7, 7" with "2".
		/// </summary>
		public Q_Chapter_3 none186 { get { return _rows[186]; } }
		/// <summary>
		/// Ch3_InspectWall: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none187 { get { return _rows[187]; } }
		/// <summary>
		/// Ch3_InspectWall: CameraGoToZoom with Arg1 "1", where most blocks open with "2".
		/// </summary>
		public Q_Chapter_3 none188 { get { return _rows[188]; } }
		/// <summary>
		/// Ch3_InspectWall: CharacterSetPosition for Protagonist with "-23.7, 1.81, 2.6".
		/// </summary>
		public Q_Chapter_3 none189 { get { return _rows[189]; } }
		/// <summary>
		/// Ch3_InspectWall: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none190 { get { return _rows[190]; } }
		/// <summary>
		/// Ch3_InspectWall: CharacterSetRotation for Protagonist with "180".
		/// </summary>
		public Q_Chapter_3 none191 { get { return _rows[191]; } }
		/// <summary>
		/// Ch3_InspectWall: Protagonist animation "PS_F_HandsOnHips".
		/// </summary>
		public Q_Chapter_3 none192 { get { return _rows[192]; } }
		/// <summary>
		/// Ch3_InspectWall: WaitForTime with "1.00".
		/// </summary>
		public Q_Chapter_3 none193 { get { return _rows[193]; } }
		/// <summary>
		/// Ch3_InspectWall: CharacterSetRotation for Protagonist with "190".
		/// </summary>
		public Q_Chapter_3 none194 { get { return _rows[194]; } }
		/// <summary>
		/// Ch3_InspectWall: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none195 { get { return _rows[195]; } }
		/// <summary>
		/// Ch3_InspectWall: "Protagonist_dialog_left" animation "DL_Confused".
		/// </summary>
		public Q_Chapter_3 none196 { get { return _rows[196]; } }
		/// <summary>
		/// Ch3_InspectWall: ShowDialog with Protagonist "SlideInAsSpeaking" and key
		/// "ch03_s005_d10".
		/// </summary>
		public Q_Chapter_3 none197 { get { return _rows[197]; } }
		/// <summary>
		/// Ch3_InspectWall: CharacterSetRotation for Protagonist with "340".
		/// </summary>
		public Q_Chapter_3 none198 { get { return _rows[198]; } }
		/// <summary>
		/// Ch3_InspectWall: Protagonist animation "PS_F_ReadingANote".
		/// </summary>
		public Q_Chapter_3 none199 { get { return _rows[199]; } }
		/// <summary>
		/// Ch3_InspectWall: WaitForTime with "3".
		/// </summary>
		public Q_Chapter_3 none200 { get { return _rows[200]; } }
		/// <summary>
		/// Ch3_InspectWall: ShowDiscoveryAndWaitForIt for "Discovery_HoneyLavenderRecipe", with
		/// bracket-tagged title and description strings.
		/// </summary>
		public Q_Chapter_3 none201 { get { return _rows[201]; } }
		/// <summary>
		/// Ch3_InspectWall: "Protagonist_dialog_left" animation "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none202 { get { return _rows[202]; } }
		/// <summary>
		/// Ch3_InspectWall: ShowDialog with Protagonist alone and key "ch03_s005_d11".
		/// </summary>
		public Q_Chapter_3 none203 { get { return _rows[203]; } }
		/// <summary>
		/// Ch3_InspectWall: "Protagonist_dialog_left" animation "DL_F_Happy".
		/// </summary>
		public Q_Chapter_3 none204 { get { return _rows[204]; } }
		/// <summary>
		/// Ch3_InspectWall: ShowDialog with key "ch03_s005_d12".
		/// </summary>
		public Q_Chapter_3 none205 { get { return _rows[205]; } }
		/// <summary>
		/// Ch3_InspectWall: "Protagonist_dialog_left" "DL_F_Happy" again.
		/// </summary>
		public Q_Chapter_3 none206 { get { return _rows[206]; } }
		/// <summary>
		/// Ch3_InspectWall: ShowDialog with key "ch03_s005_d13".
		/// </summary>
		public Q_Chapter_3 none207 { get { return _rows[207]; } }
		/// <summary>
		/// Ch3_InspectWall: "Protagonist_dialog_left" animation "DL_F_Excited".
		/// </summary>
		public Q_Chapter_3 none208 { get { return _rows[208]; } }
		/// <summary>
		/// Ch3_InspectWall: ShowDialog with key "ch03_s005_d14".
		/// </summary>
		public Q_Chapter_3 none209 { get { return _rows[209]; } }
		/// <summary>
		/// Ch3_InspectWall: "Protagonist_dialog_left" animation "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none210 { get { return _rows[210]; } }
		/// <summary>
		/// Ch3_InspectWall: ShowDialog with key "ch03_s005_d15".
		/// </summary>
		public Q_Chapter_3 none211 { get { return _rows[211]; } }
		/// <summary>
		/// Ch3_InspectWall: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none212 { get { return _rows[212]; } }
		/// <summary>
		/// Ch3_InspectWall: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none213 { get { return _rows[213]; } }
		/// <summary>
		/// Ch3_InspectWall: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none214 { get { return _rows[214]; } }
		/// <summary>
		/// The last Ch3_InspectWall row: Protagonist behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none215 { get { return _rows[215]; } }
		/// <summary>
		/// Opens Ch3_OrderIngredients: CameraGoToPosition "-26, 7, 10" with "2".
		/// </summary>
		public Q_Chapter_3 none216 { get { return _rows[216]; } }
		/// <summary>
		/// Ch3_OrderIngredients: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none217 { get { return _rows[217]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CameraGoToZoom "2" with "2".
		/// </summary>
		public Q_Chapter_3 none218 { get { return _rows[218]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CharacterSetPosition for Protagonist with "-23.6, 1.81, 5.1".
		/// </summary>
		public Q_Chapter_3 none219 { get { return _rows[219]; } }
		/// <summary>
		/// Ch3_OrderIngredients: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none220 { get { return _rows[220]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CharacterSetRotation for Protagonist with "340".
		/// </summary>
		public Q_Chapter_3 none221 { get { return _rows[221]; } }
		/// <summary>
		/// Ch3_OrderIngredients: Protagonist animation "PS_F_TalkingOnCellphone".
		/// </summary>
		public Q_Chapter_3 none222 { get { return _rows[222]; } }
		/// <summary>
		/// Ch3_OrderIngredients: WaitForTime with "1.00".
		/// </summary>
		public Q_Chapter_3 none223 { get { return _rows[223]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "DeliveryGuy_dialog_right" animation "DL_LookRight".
		/// </summary>
		public Q_Chapter_3 none224 { get { return _rows[224]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Protagonist_dialog_left" animation "DL_LookLeft".
		/// </summary>
		public Q_Chapter_3 none225 { get { return _rows[225]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowConversationBackground "Grocery", closed again at row 238.
		/// </summary>
		public Q_Chapter_3 none226 { get { return _rows[226]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "DeliveryGuy_dialog_right" animation "DL_M_PhoneGeneric".
		/// </summary>
		public Q_Chapter_3 none227 { get { return _rows[227]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Protagonist_dialog_left" animation "DL_F_PhoneGeneric".
		/// </summary>
		public Q_Chapter_3 none228 { get { return _rows[228]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with Protagonist "SlideInAsSpeaking", DeliveryGuy
		/// "SlideInAsListening", and key "ch03_s006_d01".
		/// </summary>
		public Q_Chapter_3 none229 { get { return _rows[229]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "DeliveryGuy_dialog_right" animation "DL_M_PhoneConfused".
		/// </summary>
		public Q_Chapter_3 none230 { get { return _rows[230]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with DeliveryGuy speaking and key "ch03_s006_d02".
		/// </summary>
		public Q_Chapter_3 none231 { get { return _rows[231]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Protagonist_dialog_left" animation "DL_F_PhoneGeneric".
		/// </summary>
		public Q_Chapter_3 none232 { get { return _rows[232]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with Protagonist speaking and key "ch03_s006_d03".
		/// </summary>
		public Q_Chapter_3 none233 { get { return _rows[233]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "DeliveryGuy_dialog_right" "DL_M_PhoneConfused" again.
		/// </summary>
		public Q_Chapter_3 none234 { get { return _rows[234]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with DeliveryGuy speaking and key "ch03_s006_d04".
		/// </summary>
		public Q_Chapter_3 none235 { get { return _rows[235]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Protagonist_dialog_left" animation "DL_F_PhonePanic".
		/// </summary>
		public Q_Chapter_3 none236 { get { return _rows[236]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with Protagonist speaking and key "ch03_s006_d05".
		/// </summary>
		public Q_Chapter_3 none237 { get { return _rows[237]; } }
		/// <summary>
		/// Ch3_OrderIngredients: HideConversationBackground "Grocery".
		/// </summary>
		public Q_Chapter_3 none238 { get { return _rows[238]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CharacterSetRotation for Protagonist with "300".
		/// </summary>
		public Q_Chapter_3 none239 { get { return _rows[239]; } }
		/// <summary>
		/// Ch3_OrderIngredients: Protagonist animation "PS_F_HandsOnHips".
		/// </summary>
		public Q_Chapter_3 none240 { get { return _rows[240]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CharacterSetPosition for Handyman with "-28.6, 1.81, 6.4", set
		/// before the ShowCharacter row.
		/// </summary>
		public Q_Chapter_3 none241 { get { return _rows[241]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowCharacter for Handyman.
		/// </summary>
		public Q_Chapter_3 none242 { get { return _rows[242]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CharacterGoToPosition for Handyman with "-24.3, 1.81, 6.0",
		/// followed by a fixed wait rather than a reached-destination wait.
		/// </summary>
		public Q_Chapter_3 none243 { get { return _rows[243]; } }
		/// <summary>
		/// Ch3_OrderIngredients: WaitForTime with "3.00".
		/// </summary>
		public Q_Chapter_3 none244 { get { return _rows[244]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Protagonist_dialog_left" animation "DL_LookLeft".
		/// </summary>
		public Q_Chapter_3 none245 { get { return _rows[245]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Handyman_dialog_right" animation "DL_LookRight".
		/// </summary>
		public Q_Chapter_3 none246 { get { return _rows[246]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Handyman_dialog_right" animation "DL_M_Happy".
		/// </summary>
		public Q_Chapter_3 none247 { get { return _rows[247]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with Handyman speaking and key "ch03_s006_d06".
		/// </summary>
		public Q_Chapter_3 none248 { get { return _rows[248]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Protagonist_dialog_left" animation "DL_F_Happy".
		/// </summary>
		public Q_Chapter_3 none249 { get { return _rows[249]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with Protagonist speaking and key "ch03_s006_d07".
		/// </summary>
		public Q_Chapter_3 none250 { get { return _rows[250]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Handyman_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none251 { get { return _rows[251]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with Handyman speaking and key "ch03_s006_d08".
		/// </summary>
		public Q_Chapter_3 none252 { get { return _rows[252]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CharacterGoToPosition for Protagonist with "-23.1, 1.81, 2.3".
		/// </summary>
		public Q_Chapter_3 none253 { get { return _rows[253]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CharacterGoToPosition for Handyman with "-24.1, 1.81, 2.3"; rows
		/// 271 and 272 set these same two points.
		/// </summary>
		public Q_Chapter_3 none254 { get { return _rows[254]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CameraGoToPosition "-26.5, 7, 6" with "2".
		/// </summary>
		public Q_Chapter_3 none255 { get { return _rows[255]; } }
		/// <summary>
		/// Ch3_OrderIngredients: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none256 { get { return _rows[256]; } }
		/// <summary>
		/// Ch3_OrderIngredients: WaitForCharacterReachedDestination for Handyman.
		/// </summary>
		public Q_Chapter_3 none257 { get { return _rows[257]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Protagonist_dialog_left" animation "DL_F_Worried".
		/// </summary>
		public Q_Chapter_3 none258 { get { return _rows[258]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with Protagonist speaking and key "ch03_s006_d09".
		/// </summary>
		public Q_Chapter_3 none259 { get { return _rows[259]; } }
		/// <summary>
		/// Ch3_OrderIngredients: "Handyman_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none260 { get { return _rows[260]; } }
		/// <summary>
		/// Ch3_OrderIngredients: ShowDialog with Handyman speaking and key "ch03_s006_d10".
		/// </summary>
		public Q_Chapter_3 none261 { get { return _rows[261]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none262 { get { return _rows[262]; } }
		/// <summary>
		/// Ch3_OrderIngredients: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none263 { get { return _rows[263]; } }
		/// <summary>
		/// Ch3_OrderIngredients: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none264 { get { return _rows[264]; } }
		/// <summary>
		/// Ch3_OrderIngredients: Protagonist behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none265 { get { return _rows[265]; } }
		/// <summary>
		/// The last Ch3_OrderIngredients row: Handyman behaviour "Idle".
		/// </summary>
		public Q_Chapter_3 none266 { get { return _rows[266]; } }
		/// <summary>
		/// Opens Ch3_RepairWall: CameraGoToPosition "-25.75, 7, 6" with "2".
		/// </summary>
		public Q_Chapter_3 none267 { get { return _rows[267]; } }
		/// <summary>
		/// Ch3_RepairWall: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none268 { get { return _rows[268]; } }
		/// <summary>
		/// Ch3_RepairWall: CameraGoToZoom "2" with "2".
		/// </summary>
		public Q_Chapter_3 none269 { get { return _rows[269]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowMapObject for the toolbox prop; rows 423 and 441 hide it.
		/// </summary>
		public Q_Chapter_3 none270 { get { return _rows[270]; } }
		/// <summary>
		/// Ch3_RepairWall: CharacterSetPosition for Protagonist with "-23.1, 1.81, 2.3".
		/// </summary>
		public Q_Chapter_3 none271 { get { return _rows[271]; } }
		/// <summary>
		/// Ch3_RepairWall: CharacterSetPosition for Handyman with "-24.1, 1.81, 2.3".
		/// </summary>
		public Q_Chapter_3 none272 { get { return _rows[272]; } }
		/// <summary>
		/// Ch3_RepairWall: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none273 { get { return _rows[273]; } }
		/// <summary>
		/// Ch3_RepairWall: WaitForCharacterReachedDestination for Handyman.
		/// </summary>
		public Q_Chapter_3 none274 { get { return _rows[274]; } }
		/// <summary>
		/// Ch3_RepairWall: CharacterSetRotation for Protagonist with "180".
		/// </summary>
		public Q_Chapter_3 none275 { get { return _rows[275]; } }
		/// <summary>
		/// Ch3_RepairWall: CharacterSetRotation for Handyman with "180".
		/// </summary>
		public Q_Chapter_3 none276 { get { return _rows[276]; } }
		/// <summary>
		/// Ch3_RepairWall: Protagonist animation "PS_F_HandsOnHips".
		/// </summary>
		public Q_Chapter_3 none277 { get { return _rows[277]; } }
		/// <summary>
		/// Ch3_RepairWall: Handyman animation "PS_M_RepairWorkStanding".
		/// </summary>
		public Q_Chapter_3 none278 { get { return _rows[278]; } }
		/// <summary>
		/// Ch3_RepairWall: WaitForTime with "3.00".
		/// </summary>
		public Q_Chapter_3 none279 { get { return _rows[279]; } }
		/// <summary>
		/// Ch3_RepairWall: speech bubble for Protagonist with Arg2 "2" instead of the more common
		/// "3", and key "ch03_s006_d11".
		/// </summary>
		public Q_Chapter_3 none280 { get { return _rows[280]; } }
		/// <summary>
		/// Ch3_RepairWall: WaitForTime with "7.00".
		/// </summary>
		public Q_Chapter_3 none281 { get { return _rows[281]; } }
		/// <summary>
		/// Ch3_RepairWall: HideMapObject for "Kitchen_NorthWall_With_Hole".
		/// </summary>
		public Q_Chapter_3 none282 { get { return _rows[282]; } }
		/// <summary>
		/// Ch3_RepairWall: WaitForTime with "0.50".
		/// </summary>
		public Q_Chapter_3 none283 { get { return _rows[283]; } }
		/// <summary>
		/// Ch3_RepairWall: CharacterSetRotation for Protagonist with "270".
		/// </summary>
		public Q_Chapter_3 none284 { get { return _rows[284]; } }
		/// <summary>
		/// Ch3_RepairWall: CharacterSetRotation for Handyman with "90".
		/// </summary>
		public Q_Chapter_3 none285 { get { return _rows[285]; } }
		/// <summary>
		/// Ch3_RepairWall: "Protagonist_dialog_left" animation "DL_LookLeft".
		/// </summary>
		public Q_Chapter_3 none286 { get { return _rows[286]; } }
		/// <summary>
		/// Ch3_RepairWall: "Handyman_dialog_right" animation "DL_LookRight".
		/// </summary>
		public Q_Chapter_3 none287 { get { return _rows[287]; } }
		/// <summary>
		/// Ch3_RepairWall: "Handyman_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none288 { get { return _rows[288]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowDialog with Handyman speaking and key "ch03_s007_d01".
		/// </summary>
		public Q_Chapter_3 none289 { get { return _rows[289]; } }
		/// <summary>
		/// Ch3_RepairWall: "Protagonist_dialog_left" animation "DL_F_Worried".
		/// </summary>
		public Q_Chapter_3 none290 { get { return _rows[290]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowDialog with Protagonist speaking and key "ch03_s007_d02".
		/// </summary>
		public Q_Chapter_3 none291 { get { return _rows[291]; } }
		/// <summary>
		/// Ch3_RepairWall: "Protagonist_dialog_left" animation "DL_F_Sad".
		/// </summary>
		public Q_Chapter_3 none292 { get { return _rows[292]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowDialog with Protagonist speaking and key "ch03_s007_d03".
		/// </summary>
		public Q_Chapter_3 none293 { get { return _rows[293]; } }
		/// <summary>
		/// Ch3_RepairWall: "Handyman_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none294 { get { return _rows[294]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowDialog with Handyman speaking and key "ch03_s007_d04".
		/// </summary>
		public Q_Chapter_3 none295 { get { return _rows[295]; } }
		/// <summary>
		/// Ch3_RepairWall: "Protagonist_dialog_left" animation "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none296 { get { return _rows[296]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowDialog with Protagonist speaking and key "ch03_s007_d05".
		/// </summary>
		public Q_Chapter_3 none297 { get { return _rows[297]; } }
		/// <summary>
		/// Ch3_RepairWall: "Handyman_dialog_right" with the value "PS_M_Idle".
		/// </summary>
		public Q_Chapter_3 none298 { get { return _rows[298]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowDialog with Handyman speaking and key "ch03_s007_d06".
		/// </summary>
		public Q_Chapter_3 none299 { get { return _rows[299]; } }
		/// <summary>
		/// Ch3_RepairWall: "Handyman_dialog_right" animation "DL_M_Laugh".
		/// </summary>
		public Q_Chapter_3 none300 { get { return _rows[300]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowDialog with Handyman speaking and key "ch03_s007_d07".
		/// </summary>
		public Q_Chapter_3 none301 { get { return _rows[301]; } }
		/// <summary>
		/// Ch3_RepairWall: "Protagonist_dialog_left" animation "DL_F_Excited".
		/// </summary>
		public Q_Chapter_3 none302 { get { return _rows[302]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowDialog with Protagonist speaking and key "ch03_s007_d08".
		/// </summary>
		public Q_Chapter_3 none303 { get { return _rows[303]; } }
		/// <summary>
		/// Ch3_RepairWall: CharacterSetRotation for Protagonist with "340".
		/// </summary>
		public Q_Chapter_3 none304 { get { return _rows[304]; } }
		/// <summary>
		/// Ch3_RepairWall: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none305 { get { return _rows[305]; } }
		/// <summary>
		/// Ch3_RepairWall: "Protagonist_dialog_left" animation "DL_F_Happy".
		/// </summary>
		public Q_Chapter_3 none306 { get { return _rows[306]; } }
		/// <summary>
		/// Ch3_RepairWall: ShowDialog with Protagonist alone and key "ch03_s007_d09".
		/// </summary>
		public Q_Chapter_3 none307 { get { return _rows[307]; } }
		/// <summary>
		/// Ch3_RepairWall: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none308 { get { return _rows[308]; } }
		/// <summary>
		/// Ch3_RepairWall: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none309 { get { return _rows[309]; } }
		/// <summary>
		/// Ch3_RepairWall: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none310 { get { return _rows[310]; } }
		/// <summary>
		/// Ch3_RepairWall: Protagonist behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none311 { get { return _rows[311]; } }
		/// <summary>
		/// The last Ch3_RepairWall row: Handyman behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none312 { get { return _rows[312]; } }
		/// <summary>
		/// Opens Ch3_RefinishWall with SubSequenceId "Main": ResetObjectSetting for
		/// "Kitchen_NorthWall_New".
		/// </summary>
		public Q_Chapter_3 none313 { get { return _rows[313]; } }
		/// <summary>
		/// Ch3_RefinishWall: SubSequenceId "-" from here through the Main part; CameraGoToPosition
		/// "-25, 7.0, 5.5" with "2".
		/// </summary>
		public Q_Chapter_3 none314 { get { return _rows[314]; } }
		/// <summary>
		/// Ch3_RefinishWall: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none315 { get { return _rows[315]; } }
		/// <summary>
		/// Ch3_RefinishWall: CameraGoToZoom "9" with "2".
		/// </summary>
		public Q_Chapter_3 none316 { get { return _rows[316]; } }
		/// <summary>
		/// Ch3_RefinishWall: CharacterSetPosition for Protagonist with "-25.41, 1.81, 2.1".
		/// </summary>
		public Q_Chapter_3 none317 { get { return _rows[317]; } }
		/// <summary>
		/// Ch3_RefinishWall: CharacterSetRotation for Protagonist with "160".
		/// </summary>
		public Q_Chapter_3 none318 { get { return _rows[318]; } }
		/// <summary>
		/// Ch3_RefinishWall: CharacterSetPosition for Handyman with "-24.5, 1.81, 2.0".
		/// </summary>
		public Q_Chapter_3 none319 { get { return _rows[319]; } }
		/// <summary>
		/// Ch3_RefinishWall: CharacterSetRotation for Handyman with "180".
		/// </summary>
		public Q_Chapter_3 none320 { get { return _rows[320]; } }
		/// <summary>
		/// Ch3_RefinishWall: ActivateObjectReplacingMenuAndWaitForIt with "Kitchen_NorthWall" and
		/// "Kitchen_NorthWall_New".
		/// </summary>
		public Q_Chapter_3 none321 { get { return _rows[321]; } }
		/// <summary>
		/// Ch3_RefinishWall: Protagonist animation "PS_F_Success".
		/// </summary>
		public Q_Chapter_3 none322 { get { return _rows[322]; } }
		/// <summary>
		/// Ch3_RefinishWall: PauseSubsequence "Main"; each of the three Decision rows below ends
		/// with ResumeSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none323 { get { return _rows[323]; } }
		/// <summary>
		/// Ch3_RefinishWall: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none324 { get { return _rows[324]; } }
		/// <summary>
		/// Ch3_RefinishWall: ShowDialog with key "ch03_s007_d091".
		/// </summary>
		public Q_Chapter_3 none325 { get { return _rows[325]; } }
		/// <summary>
		/// Ch3_RefinishWall: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none326 { get { return _rows[326]; } }
		/// <summary>
		/// Ch3_RefinishWall: Protagonist behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none327 { get { return _rows[327]; } }
		/// <summary>
		/// Ch3_RefinishWall: Handyman behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none328 { get { return _rows[328]; } }
		/// <summary>
		/// Ch3_RefinishWall: StartSequencesIfQuestsFinished with "ch_03_q_10" and
		/// "Ch3_KaiDeliveryFish", the name of the block at row 371; row 358 names the same block
		/// with "ch_03_q_09".
		/// </summary>
		public Q_Chapter_3 none329 { get { return _rows[329]; } }
		/// <summary>
		/// Ch3_RefinishWall: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none330 { get { return _rows[330]; } }
		/// <summary>
		/// Ch3_RefinishWall: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none331 { get { return _rows[331]; } }
		/// <summary>
		/// Ch3_RefinishWall: ForceFinishCurrentSequence, the last row before the DecisionA,
		/// DecisionB and DecisionC rows.
		/// </summary>
		public Q_Chapter_3 none332 { get { return _rows[332]; } }
		/// <summary>
		/// Ch3_RefinishWall, DecisionA: WaitForObjectShown for "Kitchen_NorthWall_New" with "0".
		/// </summary>
		public Q_Chapter_3 none333 { get { return _rows[333]; } }
		/// <summary>
		/// Ch3_RefinishWall, DecisionA: ShowDialog with key "ch03_s008_d01".
		/// </summary>
		public Q_Chapter_3 none334 { get { return _rows[334]; } }
		/// <summary>
		/// Ch3_RefinishWall, DecisionA: ResumeSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none335 { get { return _rows[335]; } }
		/// <summary>
		/// Ch3_RefinishWall, DecisionB: WaitForObjectShown for "Kitchen_NorthWall_New" with "1".
		/// </summary>
		public Q_Chapter_3 none336 { get { return _rows[336]; } }
		/// <summary>
		/// Ch3_RefinishWall, DecisionB: ShowDialog with key "ch03_s008_d02".
		/// </summary>
		public Q_Chapter_3 none337 { get { return _rows[337]; } }
		/// <summary>
		/// Ch3_RefinishWall, DecisionB: ResumeSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none338 { get { return _rows[338]; } }
		/// <summary>
		/// Ch3_RefinishWall, DecisionC: WaitForObjectShown for "Kitchen_NorthWall_New" with "2".
		/// </summary>
		public Q_Chapter_3 none339 { get { return _rows[339]; } }
		/// <summary>
		/// Ch3_RefinishWall, DecisionC: ShowDialog with key "ch03_s008_d03".
		/// </summary>
		public Q_Chapter_3 none340 { get { return _rows[340]; } }
		/// <summary>
		/// The last Ch3_RefinishWall row: DecisionC's ResumeSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none341 { get { return _rows[341]; } }
		/// <summary>
		/// Opens Ch3_RefinishFloor with SubSequenceId "Main": ResetObjectSetting for
		/// "Kitchen_Floor_New"; rows 342 to 370 follow the layout of rows 313 to 341.
		/// </summary>
		public Q_Chapter_3 none342 { get { return _rows[342]; } }
		/// <summary>
		/// Ch3_RefinishFloor: CameraSetPosition "-26, 7.0, 10.0" with no second argument, where
		/// Ch3_RefinishWall used CameraGoToPosition.
		/// </summary>
		public Q_Chapter_3 none343 { get { return _rows[343]; } }
		/// <summary>
		/// Ch3_RefinishFloor: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none344 { get { return _rows[344]; } }
		/// <summary>
		/// Ch3_RefinishFloor: CameraGoToZoom "9" with "2".
		/// </summary>
		public Q_Chapter_3 none345 { get { return _rows[345]; } }
		/// <summary>
		/// Ch3_RefinishFloor: CharacterSetPosition for Protagonist with "-25.41, 1.81, 2.1".
		/// </summary>
		public Q_Chapter_3 none346 { get { return _rows[346]; } }
		/// <summary>
		/// Ch3_RefinishFloor: CharacterSetRotation for Protagonist with "10".
		/// </summary>
		public Q_Chapter_3 none347 { get { return _rows[347]; } }
		/// <summary>
		/// Ch3_RefinishFloor: CharacterSetPosition for Handyman with "-24.5, 1.81, 2.0".
		/// </summary>
		public Q_Chapter_3 none348 { get { return _rows[348]; } }
		/// <summary>
		/// Ch3_RefinishFloor: CharacterSetRotation for Handyman with "350".
		/// </summary>
		public Q_Chapter_3 none349 { get { return _rows[349]; } }
		/// <summary>
		/// Ch3_RefinishFloor: ActivateObjectReplacingMenuAndWaitForIt with "Kitchen_Floor" and
		/// "Kitchen_Floor_New".
		/// </summary>
		public Q_Chapter_3 none350 { get { return _rows[350]; } }
		/// <summary>
		/// Ch3_RefinishFloor: Protagonist animation "PS_F_Success".
		/// </summary>
		public Q_Chapter_3 none351 { get { return _rows[351]; } }
		/// <summary>
		/// Ch3_RefinishFloor: PauseSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none352 { get { return _rows[352]; } }
		/// <summary>
		/// Ch3_RefinishFloor: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none353 { get { return _rows[353]; } }
		/// <summary>
		/// Ch3_RefinishFloor: ShowDialog with key "ch03_s009_d01".
		/// </summary>
		public Q_Chapter_3 none354 { get { return _rows[354]; } }
		/// <summary>
		/// Ch3_RefinishFloor: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none355 { get { return _rows[355]; } }
		/// <summary>
		/// Ch3_RefinishFloor: Protagonist behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none356 { get { return _rows[356]; } }
		/// <summary>
		/// Ch3_RefinishFloor: Handyman behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none357 { get { return _rows[357]; } }
		/// <summary>
		/// Ch3_RefinishFloor: StartSequencesIfQuestsFinished with "ch_03_q_09" and
		/// "Ch3_KaiDeliveryFish".
		/// </summary>
		public Q_Chapter_3 none358 { get { return _rows[358]; } }
		/// <summary>
		/// Ch3_RefinishFloor: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none359 { get { return _rows[359]; } }
		/// <summary>
		/// Ch3_RefinishFloor: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none360 { get { return _rows[360]; } }
		/// <summary>
		/// Ch3_RefinishFloor: ForceFinishCurrentSequence before the Decision rows.
		/// </summary>
		public Q_Chapter_3 none361 { get { return _rows[361]; } }
		/// <summary>
		/// Ch3_RefinishFloor, DecisionA: WaitForObjectShown for "Kitchen_Floor_New" with "0".
		/// </summary>
		public Q_Chapter_3 none362 { get { return _rows[362]; } }
		/// <summary>
		/// Ch3_RefinishFloor, DecisionA: ShowDialog with key "ch03_s009_d02".
		/// </summary>
		public Q_Chapter_3 none363 { get { return _rows[363]; } }
		/// <summary>
		/// Ch3_RefinishFloor, DecisionA: ResumeSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none364 { get { return _rows[364]; } }
		/// <summary>
		/// Ch3_RefinishFloor, DecisionB: WaitForObjectShown for "Kitchen_Floor_New" with "1".
		/// </summary>
		public Q_Chapter_3 none365 { get { return _rows[365]; } }
		/// <summary>
		/// Ch3_RefinishFloor, DecisionB: ShowDialog with key "ch03_s009_d03".
		/// </summary>
		public Q_Chapter_3 none366 { get { return _rows[366]; } }
		/// <summary>
		/// Ch3_RefinishFloor, DecisionB: ResumeSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none367 { get { return _rows[367]; } }
		/// <summary>
		/// Ch3_RefinishFloor, DecisionC: WaitForObjectShown for "Kitchen_Floor_New" with "2".
		/// </summary>
		public Q_Chapter_3 none368 { get { return _rows[368]; } }
		/// <summary>
		/// Ch3_RefinishFloor, DecisionC: ShowDialog with key "ch03_s009_d04".
		/// </summary>
		public Q_Chapter_3 none369 { get { return _rows[369]; } }
		/// <summary>
		/// The last Ch3_RefinishFloor row: DecisionC's ResumeSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none370 { get { return _rows[370]; } }
		/// <summary>
		/// Opens Ch3_KaiDeliveryFish, the block rows 329 and 358 name: CameraGoToPosition "-27,
		/// 7.0, 7" with "2".
		/// </summary>
		public Q_Chapter_3 none371 { get { return _rows[371]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none372 { get { return _rows[372]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CameraGoToZoom "2" with "2".
		/// </summary>
		public Q_Chapter_3 none373 { get { return _rows[373]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterSetPosition for Protagonist with "-25.41, 1.81, 2.1".
		/// </summary>
		public Q_Chapter_3 none374 { get { return _rows[374]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterSetRotation for Protagonist with "350".
		/// </summary>
		public Q_Chapter_3 none375 { get { return _rows[375]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterSetPosition for Handyman with "-24.5, 1.81, 2.0".
		/// </summary>
		public Q_Chapter_3 none376 { get { return _rows[376]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterSetRotation for Handyman with "350".
		/// </summary>
		public Q_Chapter_3 none377 { get { return _rows[377]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterSetInActionSlot for DeliveryGuy, with an action slot name
		/// and "TRUE".
		/// </summary>
		public Q_Chapter_3 none378 { get { return _rows[378]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: HideCharacter for DeliveryGuy, reversed at row 388.
		/// </summary>
		public Q_Chapter_3 none379 { get { return _rows[379]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: WaitForTime with "1.00".
		/// </summary>
		public Q_Chapter_3 none380 { get { return _rows[380]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterGoToActionSlot for Protagonist with
		/// "as_kitchen_island_south" and "TRUE".
		/// </summary>
		public Q_Chapter_3 none381 { get { return _rows[381]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterGoToPosition for Handyman with "-25.2, 1.81, 7.6"; no wait
		/// row for Handyman follows.
		/// </summary>
		public Q_Chapter_3 none382 { get { return _rows[382]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CameraGoToPosition "-24, 7, 9" with "4".
		/// </summary>
		public Q_Chapter_3 none383 { get { return _rows[383]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none384 { get { return _rows[384]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "DeliveryGuy_dialog_right" animation "DL_LookRight".
		/// </summary>
		public Q_Chapter_3 none385 { get { return _rows[385]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "DeliveryGuy_dialog_right" animation "DL_M_Happy".
		/// </summary>
		public Q_Chapter_3 none386 { get { return _rows[386]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with DeliveryGuy "Speaking", the second pair "None", and
		/// key "ch03_s010_d01"; no "ch03_s010_d02" key appears in this table.
		/// </summary>
		public Q_Chapter_3 none387 { get { return _rows[387]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowCharacter for DeliveryGuy.
		/// </summary>
		public Q_Chapter_3 none388 { get { return _rows[388]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowMapObject for "CINE_03B_FishTrip", hidden at row 394.
		/// </summary>
		public Q_Chapter_3 none389 { get { return _rows[389]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowMapObject for "Kitchen_Ceiling", hidden at row 395.
		/// </summary>
		public Q_Chapter_3 none390 { get { return _rows[390]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterSetAnimation for DeliveryGuy with a CINE clip.
		/// </summary>
		public Q_Chapter_3 none391 { get { return _rows[391]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterSetAnimation for Protagonist with a CINE clip.
		/// </summary>
		public Q_Chapter_3 none392 { get { return _rows[392]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: WaitForTime with "8.567", the only wait in the table with three
		/// decimals.
		/// </summary>
		public Q_Chapter_3 none393 { get { return _rows[393]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: HideMapObject for "CINE_03B_FishTrip".
		/// </summary>
		public Q_Chapter_3 none394 { get { return _rows[394]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: HideMapObject for "Kitchen_Ceiling".
		/// </summary>
		public Q_Chapter_3 none395 { get { return _rows[395]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterSetPosition for DeliveryGuy with "-22.3, 1.81, 2.8".
		/// </summary>
		public Q_Chapter_3 none396 { get { return _rows[396]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CharacterSetRotation for DeliveryGuy with "10".
		/// </summary>
		public Q_Chapter_3 none397 { get { return _rows[397]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CameraSetPosition "-24, 7, 9", the same point row 383 moved to.
		/// </summary>
		public Q_Chapter_3 none398 { get { return _rows[398]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "Protagonist_dialog_left" animation "DL_LookLeft".
		/// </summary>
		public Q_Chapter_3 none399 { get { return _rows[399]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "Protagonist_dialog_left" animation "DL_F_Worried".
		/// </summary>
		public Q_Chapter_3 none400 { get { return _rows[400]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with both sides sliding in, Protagonist speaking, and
		/// key "ch03_s010_d03".
		/// </summary>
		public Q_Chapter_3 none401 { get { return _rows[401]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "DeliveryGuy_dialog_right" animation "DL_M_Sad".
		/// </summary>
		public Q_Chapter_3 none402 { get { return _rows[402]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with DeliveryGuy speaking and key "ch03_s010_d04".
		/// </summary>
		public Q_Chapter_3 none403 { get { return _rows[403]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "Protagonist_dialog_left" animation "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none404 { get { return _rows[404]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with Protagonist speaking and key "ch03_s010_d05".
		/// </summary>
		public Q_Chapter_3 none405 { get { return _rows[405]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "DeliveryGuy_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none406 { get { return _rows[406]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with DeliveryGuy speaking and key "ch03_s010_d06".
		/// </summary>
		public Q_Chapter_3 none407 { get { return _rows[407]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "Protagonist_dialog_left" animation "DL_F_Confused".
		/// </summary>
		public Q_Chapter_3 none408 { get { return _rows[408]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with Protagonist speaking and key "ch03_s010_d07".
		/// </summary>
		public Q_Chapter_3 none409 { get { return _rows[409]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "Protagonist_dialog_left" animation "DL_F_Idle".
		/// </summary>
		public Q_Chapter_3 none410 { get { return _rows[410]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with Protagonist speaking and key "ch03_s010_d08".
		/// </summary>
		public Q_Chapter_3 none411 { get { return _rows[411]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "DeliveryGuy_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none412 { get { return _rows[412]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with DeliveryGuy speaking and key "ch03_s010_d09".
		/// </summary>
		public Q_Chapter_3 none413 { get { return _rows[413]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "DeliveryGuy_dialog_right" animation "DL_M_Happy".
		/// </summary>
		public Q_Chapter_3 none414 { get { return _rows[414]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with DeliveryGuy speaking and key "ch03_s010_d10".
		/// </summary>
		public Q_Chapter_3 none415 { get { return _rows[415]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "DeliveryGuy_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none416 { get { return _rows[416]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with DeliveryGuy speaking and key "ch03_s010_d11".
		/// </summary>
		public Q_Chapter_3 none417 { get { return _rows[417]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: "Protagonist_dialog_left" animation "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none418 { get { return _rows[418]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: ShowDialog with Protagonist speaking and key "ch03_s010_d12".
		/// </summary>
		public Q_Chapter_3 none419 { get { return _rows[419]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none420 { get { return _rows[420]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none421 { get { return _rows[421]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none422 { get { return _rows[422]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: HideMapObject for the toolbox prop that row 270 showed.
		/// </summary>
		public Q_Chapter_3 none423 { get { return _rows[423]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: Protagonist behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none424 { get { return _rows[424]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: Handyman behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none425 { get { return _rows[425]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: DeliveryGuy behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none426 { get { return _rows[426]; } }
		/// <summary>
		/// Ch3_KaiDeliveryFish: Handyman "GoAroundRoom" again, repeating row 425.
		/// </summary>
		public Q_Chapter_3 none427 { get { return _rows[427]; } }
		/// <summary>
		/// The last Ch3_KaiDeliveryFish row: DeliveryGuy "GoAroundRoom" again, repeating row 426.
		/// </summary>
		public Q_Chapter_3 none428 { get { return _rows[428]; } }
		/// <summary>
		/// Opens Ch3_PlaceNewFridge: CameraGoToPosition "-27, 7, 6" with "2".
		/// </summary>
		public Q_Chapter_3 none429 { get { return _rows[429]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none430 { get { return _rows[430]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CameraGoToZoom "3" with "2".
		/// </summary>
		public Q_Chapter_3 none431 { get { return _rows[431]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetPosition for Protagonist with "-24.2, 1.81, 3.1".
		/// </summary>
		public Q_Chapter_3 none432 { get { return _rows[432]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for Protagonist with "180".
		/// </summary>
		public Q_Chapter_3 none433 { get { return _rows[433]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: Protagonist animation "PS_F_Idle".
		/// </summary>
		public Q_Chapter_3 none434 { get { return _rows[434]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetPosition for Handyman with "-29.1, 1.81, 6.7".
		/// </summary>
		public Q_Chapter_3 none435 { get { return _rows[435]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for Handyman with "180".
		/// </summary>
		public Q_Chapter_3 none436 { get { return _rows[436]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: Handyman animation "PS_M_Idle".
		/// </summary>
		public Q_Chapter_3 none437 { get { return _rows[437]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetPosition for DeliveryGuy with "-27.8, 1.81, 5.4".
		/// </summary>
		public Q_Chapter_3 none438 { get { return _rows[438]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for DeliveryGuy with "180".
		/// </summary>
		public Q_Chapter_3 none439 { get { return _rows[439]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: DeliveryGuy animation "PS_M_Idle".
		/// </summary>
		public Q_Chapter_3 none440 { get { return _rows[440]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: HideMapObject for the toolbox prop again, after row 423 already hid
		/// it.
		/// </summary>
		public Q_Chapter_3 none441 { get { return _rows[441]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ActivateObjectSettingMenuAndWaitForIt for "Kitchen_Fridges", taking
		/// one argument where the replacing-menu rows take two.
		/// </summary>
		public Q_Chapter_3 none442 { get { return _rows[442]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for Protagonist with "340".
		/// </summary>
		public Q_Chapter_3 none443 { get { return _rows[443]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: Protagonist animation "PS_F_Success".
		/// </summary>
		public Q_Chapter_3 none444 { get { return _rows[444]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: WaitForTime with "4.00".
		/// </summary>
		public Q_Chapter_3 none445 { get { return _rows[445]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterGoToPosition for Handyman with "-25.8, 1.81, 8.0".
		/// </summary>
		public Q_Chapter_3 none446 { get { return _rows[446]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for Handyman with "180", issued right after the
		/// move row.
		/// </summary>
		public Q_Chapter_3 none447 { get { return _rows[447]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterGoToPosition for DeliveryGuy with "-25.2, 1.81, 2.6".
		/// </summary>
		public Q_Chapter_3 none448 { get { return _rows[448]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: WaitForCharacterReachedDestination for DeliveryGuy.
		/// </summary>
		public Q_Chapter_3 none449 { get { return _rows[449]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for DeliveryGuy with "70".
		/// </summary>
		public Q_Chapter_3 none450 { get { return _rows[450]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for Protagonist with "250".
		/// </summary>
		public Q_Chapter_3 none451 { get { return _rows[451]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "DeliveryGuy_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none452 { get { return _rows[452]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Protagonist_dialog_left" animation "DL_LookLeft".
		/// </summary>
		public Q_Chapter_3 none453 { get { return _rows[453]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "DeliveryGuy_dialog_right" animation "DL_LookRight".
		/// </summary>
		public Q_Chapter_3 none454 { get { return _rows[454]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with Protagonist "SlideInAsListening", DeliveryGuy
		/// "SlideInAsSpeaking", and key "ch03_s013_d01".
		/// </summary>
		public Q_Chapter_3 none455 { get { return _rows[455]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Protagonist_dialog_left" animation "DL_F_Idle".
		/// </summary>
		public Q_Chapter_3 none456 { get { return _rows[456]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with Protagonist speaking and key "ch03_s013_d02".
		/// </summary>
		public Q_Chapter_3 none457 { get { return _rows[457]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "DeliveryGuy_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none458 { get { return _rows[458]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with DeliveryGuy speaking and key "ch03_s013_d03".
		/// </summary>
		public Q_Chapter_3 none459 { get { return _rows[459]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterGoToPosition for DeliveryGuy with "-28.6, 1.81, 6.6".
		/// </summary>
		public Q_Chapter_3 none460 { get { return _rows[460]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: WaitForTime with "2".
		/// </summary>
		public Q_Chapter_3 none461 { get { return _rows[461]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterGoToPosition for Handyman with "-23.9, 1.81, 4.1".
		/// </summary>
		public Q_Chapter_3 none462 { get { return _rows[462]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for Protagonist with "355".
		/// </summary>
		public Q_Chapter_3 none463 { get { return _rows[463]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CameraGoToPosition "-26, 7, 8" with "3".
		/// </summary>
		public Q_Chapter_3 none464 { get { return _rows[464]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: WaitForCharacterReachedDestination for Handyman.
		/// </summary>
		public Q_Chapter_3 none465 { get { return _rows[465]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for Handyman with "210".
		/// </summary>
		public Q_Chapter_3 none466 { get { return _rows[466]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: WaitForCharacterReachedDestination for DeliveryGuy.
		/// </summary>
		public Q_Chapter_3 none467 { get { return _rows[467]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: HideCharacter for DeliveryGuy.
		/// </summary>
		public Q_Chapter_3 none468 { get { return _rows[468]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Handyman_dialog_right" animation "DL_LookRight".
		/// </summary>
		public Q_Chapter_3 none469 { get { return _rows[469]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Handyman_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none470 { get { return _rows[470]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with both sides sliding in, Handyman speaking, and key
		/// "ch03_s013_d04".
		/// </summary>
		public Q_Chapter_3 none471 { get { return _rows[471]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Handyman_dialog_right" animation "DL_M_Sad".
		/// </summary>
		public Q_Chapter_3 none472 { get { return _rows[472]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with Handyman speaking and key "ch03_s013_d05".
		/// </summary>
		public Q_Chapter_3 none473 { get { return _rows[473]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Protagonist_dialog_left" animation "DL_F_LaughSmall".
		/// </summary>
		public Q_Chapter_3 none474 { get { return _rows[474]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with Protagonist speaking and key "ch03_s013_d06".
		/// </summary>
		public Q_Chapter_3 none475 { get { return _rows[475]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Handyman_dialog_right" animation "DL_M_Idle".
		/// </summary>
		public Q_Chapter_3 none476 { get { return _rows[476]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with Handyman speaking and key "ch03_s013_d07".
		/// </summary>
		public Q_Chapter_3 none477 { get { return _rows[477]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Protagonist_dialog_left" animation "DL_F_Laugh".
		/// </summary>
		public Q_Chapter_3 none478 { get { return _rows[478]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with Protagonist speaking and key "ch03_s013_d08".
		/// </summary>
		public Q_Chapter_3 none479 { get { return _rows[479]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Protagonist_dialog_left" with the value "DL_M_Happy".
		/// </summary>
		public Q_Chapter_3 none480 { get { return _rows[480]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with Protagonist speaking and key "ch03_s013_d09".
		/// </summary>
		public Q_Chapter_3 none481 { get { return _rows[481]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterGoToPosition for Handyman with "-26.2, 1.81, 7.3".
		/// </summary>
		public Q_Chapter_3 none482 { get { return _rows[482]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: WaitForCharacterReachedDestination for Handyman.
		/// </summary>
		public Q_Chapter_3 none483 { get { return _rows[483]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: HideCharacter for Handyman.
		/// </summary>
		public Q_Chapter_3 none484 { get { return _rows[484]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterGoToPosition for Protagonist with "-23.8, 1.81, 3.9".
		/// </summary>
		public Q_Chapter_3 none485 { get { return _rows[485]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none486 { get { return _rows[486]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CameraGoToZoom "1" with "2".
		/// </summary>
		public Q_Chapter_3 none487 { get { return _rows[487]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CharacterSetRotation for Protagonist with "340".
		/// </summary>
		public Q_Chapter_3 none488 { get { return _rows[488]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none489 { get { return _rows[489]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: WaitForTime with "1".
		/// </summary>
		public Q_Chapter_3 none490 { get { return _rows[490]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "DL_LookCenterFromLeft" again after the wait.
		/// </summary>
		public Q_Chapter_3 none491 { get { return _rows[491]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Protagonist_dialog_left" animation "DL_F_Idle".
		/// </summary>
		public Q_Chapter_3 none492 { get { return _rows[492]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with Protagonist alone and key "ch03_s013_d10".
		/// </summary>
		public Q_Chapter_3 none493 { get { return _rows[493]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: "Protagonist_dialog_left" "DL_F_Idle" again.
		/// </summary>
		public Q_Chapter_3 none494 { get { return _rows[494]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: ShowDialog with Protagonist alone and key "ch03_s013_d11".
		/// </summary>
		public Q_Chapter_3 none495 { get { return _rows[495]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CameraGoToPosition "-23.8, 5.0, 5.4" with "2".
		/// </summary>
		public Q_Chapter_3 none496 { get { return _rows[496]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none497 { get { return _rows[497]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none498 { get { return _rows[498]; } }
		/// <summary>
		/// Ch3_PlaceNewFridge: Handyman behaviour "Disabled".
		/// </summary>
		public Q_Chapter_3 none499 { get { return _rows[499]; } }
		/// <summary>
		/// The last Ch3_PlaceNewFridge row: DeliveryGuy behaviour "Disabled".
		/// </summary>
		public Q_Chapter_3 none500 { get { return _rows[500]; } }
		/// <summary>
		/// Opens Ch3_BakeCupcakes: CameraGoToPosition "-23.9, 7, 9" with "2".
		/// </summary>
		public Q_Chapter_3 none501 { get { return _rows[501]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: EnableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none502 { get { return _rows[502]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: CharacterSetPosition for Protagonist with "-23.59, 1.81, 4.4", placed
		/// before the zoom row in this block.
		/// </summary>
		public Q_Chapter_3 none503 { get { return _rows[503]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: CameraGoToZoom "2" with "2".
		/// </summary>
		public Q_Chapter_3 none504 { get { return _rows[504]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: CharacterSetRotation for Protagonist with "90".
		/// </summary>
		public Q_Chapter_3 none505 { get { return _rows[505]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: Protagonist animation "PS_F_FoodPrep2MixingBowl".
		/// </summary>
		public Q_Chapter_3 none506 { get { return _rows[506]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: WaitForTime with "4".
		/// </summary>
		public Q_Chapter_3 none507 { get { return _rows[507]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: CharacterGoToActionSlot for Protagonist with "as_kitchen_stove" and
		/// "TRUE"; row 529 uses the same slot.
		/// </summary>
		public Q_Chapter_3 none508 { get { return _rows[508]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none509 { get { return _rows[509]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: CharacterSetRotation for Protagonist with "180".
		/// </summary>
		public Q_Chapter_3 none510 { get { return _rows[510]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: PlayMapObjectAnimation on "Kitchen_CookingStation" with
		/// "itemINoven01A_CookingStation".
		/// </summary>
		public Q_Chapter_3 none511 { get { return _rows[511]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: Protagonist animation "PS_F_ItemInOven".
		/// </summary>
		public Q_Chapter_3 none512 { get { return _rows[512]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: WaitForTime with "9".
		/// </summary>
		public Q_Chapter_3 none513 { get { return _rows[513]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: PlayMapObjectAnimation on "Kitchen_CookingStation" with
		/// "itemOUToven01A_CookingStation".
		/// </summary>
		public Q_Chapter_3 none514 { get { return _rows[514]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: Protagonist animation "PS_F_ItemOutOven".
		/// </summary>
		public Q_Chapter_3 none515 { get { return _rows[515]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: WaitForTime with "9".
		/// </summary>
		public Q_Chapter_3 none516 { get { return _rows[516]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: ShowMapObject for "p_CupcakeSheet", hidden by row 533.
		/// </summary>
		public Q_Chapter_3 none517 { get { return _rows[517]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: WaitForTime with "1.00".
		/// </summary>
		public Q_Chapter_3 none518 { get { return _rows[518]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: CharacterSetRotation for Protagonist with "310".
		/// </summary>
		public Q_Chapter_3 none519 { get { return _rows[519]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: speech bubble for Protagonist with "3" and key "ch03_s011_d01", plus
		/// literal text in Arg5.
		/// </summary>
		public Q_Chapter_3 none520 { get { return _rows[520]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: Protagonist animation "PS_F_Success".
		/// </summary>
		public Q_Chapter_3 none521 { get { return _rows[521]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: WaitForTime with "4".
		/// </summary>
		public Q_Chapter_3 none522 { get { return _rows[522]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: CameraGoToPosition "-23.8, 5.0, 5.4" with "2", the last time this
		/// position appears.
		/// </summary>
		public Q_Chapter_3 none523 { get { return _rows[523]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: CameraGoToZoom "13.3" with "2".
		/// </summary>
		public Q_Chapter_3 none524 { get { return _rows[524]; } }
		/// <summary>
		/// Ch3_BakeCupcakes: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none525 { get { return _rows[525]; } }
		/// <summary>
		/// The last Ch3_BakeCupcakes row: Protagonist behaviour "GoAroundRoom".
		/// </summary>
		public Q_Chapter_3 none526 { get { return _rows[526]; } }
		/// <summary>
		/// Opens Ch3_IceCupcakes with SubSequenceId "Main": ResetObjectSetting for
		/// "p_CupcakeSheetFrosted".
		/// </summary>
		public Q_Chapter_3 none527 { get { return _rows[527]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CameraGoToPosition "-24, 7, 9" with "2"; this block's
		/// EnableCinematicMode comes later, at row 535.
		/// </summary>
		public Q_Chapter_3 none528 { get { return _rows[528]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CharacterSetInActionSlot for Protagonist with "as_kitchen_stove" and an
		/// empty Arg3 rather than "TRUE".
		/// </summary>
		public Q_Chapter_3 none529 { get { return _rows[529]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CharacterSetRotation for Protagonist with "180".
		/// </summary>
		public Q_Chapter_3 none530 { get { return _rows[530]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CameraGoToZoom "1" with "2".
		/// </summary>
		public Q_Chapter_3 none531 { get { return _rows[531]; } }
		/// <summary>
		/// Ch3_IceCupcakes: ActivateObjectSettingMenuAndWaitForIt for "p_CupcakeSheetFrosted".
		/// </summary>
		public Q_Chapter_3 none532 { get { return _rows[532]; } }
		/// <summary>
		/// Ch3_IceCupcakes: HideMapObject for "p_CupcakeSheet", which row 517 showed.
		/// </summary>
		public Q_Chapter_3 none533 { get { return _rows[533]; } }
		/// <summary>
		/// Ch3_IceCupcakes: ShowMapObject for "p_CupcakeSheetFrosted", hidden again at row 560.
		/// </summary>
		public Q_Chapter_3 none534 { get { return _rows[534]; } }
		/// <summary>
		/// Ch3_IceCupcakes: EnableCinematicMode, appearing later in this block than in the others.
		/// </summary>
		public Q_Chapter_3 none535 { get { return _rows[535]; } }
		/// <summary>
		/// Ch3_IceCupcakes: PauseSubsequence "Main"; the Decision rows at the end each resume it.
		/// </summary>
		public Q_Chapter_3 none536 { get { return _rows[536]; } }
		/// <summary>
		/// Ch3_IceCupcakes: speech bubble for Protagonist with "3" and key "ch03_s012_d01", plus
		/// literal text in Arg5.
		/// </summary>
		public Q_Chapter_3 none537 { get { return _rows[537]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CharacterSetRotation for Protagonist with "300".
		/// </summary>
		public Q_Chapter_3 none538 { get { return _rows[538]; } }
		/// <summary>
		/// Ch3_IceCupcakes: "Protagonist_dialog_left" animation "DL_LookCenterFromLeft".
		/// </summary>
		public Q_Chapter_3 none539 { get { return _rows[539]; } }
		/// <summary>
		/// Ch3_IceCupcakes: WaitForTime with "1".
		/// </summary>
		public Q_Chapter_3 none540 { get { return _rows[540]; } }
		/// <summary>
		/// Ch3_IceCupcakes: "DL_LookCenterFromLeft" again after the wait.
		/// </summary>
		public Q_Chapter_3 none541 { get { return _rows[541]; } }
		/// <summary>
		/// Ch3_IceCupcakes: "Protagonist_dialog_left" animation "DL_F_Happy".
		/// </summary>
		public Q_Chapter_3 none542 { get { return _rows[542]; } }
		/// <summary>
		/// Ch3_IceCupcakes: ShowDialog with Protagonist "SlideInAsSpeaking" and key
		/// "ch03_s012_d05".
		/// </summary>
		public Q_Chapter_3 none543 { get { return _rows[543]; } }
		/// <summary>
		/// Ch3_IceCupcakes: "Protagonist_dialog_left" animation "DL_F_Idle".
		/// </summary>
		public Q_Chapter_3 none544 { get { return _rows[544]; } }
		/// <summary>
		/// Ch3_IceCupcakes: ShowDialog with Protagonist speaking and key "ch03_s012_d06".
		/// </summary>
		public Q_Chapter_3 none545 { get { return _rows[545]; } }
		/// <summary>
		/// Ch3_IceCupcakes: "Protagonist_dialog_left" animation "DL_F_Excited".
		/// </summary>
		public Q_Chapter_3 none546 { get { return _rows[546]; } }
		/// <summary>
		/// Ch3_IceCupcakes: ShowDialog with Protagonist speaking and key "ch03_s012_d07".
		/// </summary>
		public Q_Chapter_3 none547 { get { return _rows[547]; } }
		/// <summary>
		/// Ch3_IceCupcakes: "Protagonist_dialog_left" animation "DL_F_Confused".
		/// </summary>
		public Q_Chapter_3 none548 { get { return _rows[548]; } }
		/// <summary>
		/// Ch3_IceCupcakes: ShowDialog with Protagonist speaking and key "ch03_s012_d08".
		/// </summary>
		public Q_Chapter_3 none549 { get { return _rows[549]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CharacterGoToActionSlot for Protagonist with a corner slot and "TRUE".
		/// </summary>
		public Q_Chapter_3 none550 { get { return _rows[550]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CharacterSetInActionSlot for Cat with the matching corner slot and
		/// "TRUE".
		/// </summary>
		public Q_Chapter_3 none551 { get { return _rows[551]; } }
		/// <summary>
		/// Ch3_IceCupcakes: ShowMapObject for "p_BoxofSalmon"; no row in the table hides it.
		/// </summary>
		public Q_Chapter_3 none552 { get { return _rows[552]; } }
		/// <summary>
		/// Ch3_IceCupcakes: WaitForTime with "1".
		/// </summary>
		public Q_Chapter_3 none553 { get { return _rows[553]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CameraGoToPosition "-29.5, 7, 10" with "6".
		/// </summary>
		public Q_Chapter_3 none554 { get { return _rows[554]; } }
		/// <summary>
		/// Ch3_IceCupcakes: WaitForCharacterReachedDestination for Protagonist.
		/// </summary>
		public Q_Chapter_3 none555 { get { return _rows[555]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CharacterSetRotation for Protagonist with "210".
		/// </summary>
		public Q_Chapter_3 none556 { get { return _rows[556]; } }
		/// <summary>
		/// Ch3_IceCupcakes: speech bubble for Protagonist with Arg2 "1.5" and key "ch03_s013_d12".
		/// </summary>
		public Q_Chapter_3 none557 { get { return _rows[557]; } }
		/// <summary>
		/// Ch3_IceCupcakes: speech bubble with "1.5" and key "ch03_s005_d16", from a different key
		/// series than the row before it.
		/// </summary>
		public Q_Chapter_3 none558 { get { return _rows[558]; } }
		/// <summary>
		/// Ch3_IceCupcakes: WaitForTime with "1.5".
		/// </summary>
		public Q_Chapter_3 none559 { get { return _rows[559]; } }
		/// <summary>
		/// Ch3_IceCupcakes: HideMapObject for "p_CupcakeSheetFrosted".
		/// </summary>
		public Q_Chapter_3 none560 { get { return _rows[560]; } }
		/// <summary>
		/// Ch3_IceCupcakes: FinishChapter with "3", pairing with row 23's StartChapter.
		/// </summary>
		public Q_Chapter_3 none561 { get { return _rows[561]; } }
		/// <summary>
		/// Ch3_IceCupcakes: WaitUntilChapterRewardCollected with no arguments.
		/// </summary>
		public Q_Chapter_3 none562 { get { return _rows[562]; } }
		/// <summary>
		/// Ch3_IceCupcakes: CharacterSetAnimation on "Protagonist" itself, not
		/// "Protagonist_dialog_left", with "DL_F_Surprised".
		/// </summary>
		public Q_Chapter_3 none563 { get { return _rows[563]; } }
		/// <summary>
		/// Ch3_IceCupcakes: ShowDialog with key "ch04_s01_d01", the only chapter-four key in this
		/// table.
		/// </summary>
		public Q_Chapter_3 none564 { get { return _rows[564]; } }
		/// <summary>
		/// Ch3_IceCupcakes: DisableCinematicMode.
		/// </summary>
		public Q_Chapter_3 none565 { get { return _rows[565]; } }
		/// <summary>
		/// Ch3_IceCupcakes: Protagonist behaviour "Idle".
		/// </summary>
		public Q_Chapter_3 none566 { get { return _rows[566]; } }
		/// <summary>
		/// Ch3_IceCupcakes: Cat behaviour "Idle".
		/// </summary>
		public Q_Chapter_3 none567 { get { return _rows[567]; } }
		/// <summary>
		/// Ch3_IceCupcakes: ForceFinishCurrentSequence before the Decision rows.
		/// </summary>
		public Q_Chapter_3 none568 { get { return _rows[568]; } }
		/// <summary>
		/// Ch3_IceCupcakes, DecisionA: WaitForObjectShown for "p_CupcakeSheetFrosted" with "0".
		/// </summary>
		public Q_Chapter_3 none569 { get { return _rows[569]; } }
		/// <summary>
		/// Ch3_IceCupcakes, DecisionA: ShowDialog with key "ch03_s012_d02".
		/// </summary>
		public Q_Chapter_3 none570 { get { return _rows[570]; } }
		/// <summary>
		/// Ch3_IceCupcakes, DecisionA: ResumeSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none571 { get { return _rows[571]; } }
		/// <summary>
		/// Ch3_IceCupcakes, DecisionB: WaitForObjectShown for "p_CupcakeSheetFrosted" with "1".
		/// </summary>
		public Q_Chapter_3 none572 { get { return _rows[572]; } }
		/// <summary>
		/// Ch3_IceCupcakes, DecisionB: ShowDialog with key "ch03_s012_d03".
		/// </summary>
		public Q_Chapter_3 none573 { get { return _rows[573]; } }
		/// <summary>
		/// Ch3_IceCupcakes, DecisionB: ResumeSubsequence "Main".
		/// </summary>
		public Q_Chapter_3 none574 { get { return _rows[574]; } }
		/// <summary>
		/// Ch3_IceCupcakes, DecisionC: WaitForObjectShown for "p_CupcakeSheetFrosted" with "2".
		/// </summary>
		public Q_Chapter_3 none575 { get { return _rows[575]; } }
		/// <summary>
		/// Ch3_IceCupcakes, DecisionC: ShowDialog with key "ch03_s012_d04".
		/// </summary>
		public Q_Chapter_3 none576 { get { return _rows[576]; } }
		/// <summary>
		/// The final row, DecisionC's ResumeSubsequence "Main"; the array holds exactly 578 rows,
		/// so 577 is the highest valid index.
		/// </summary>
		public Q_Chapter_3 none577 { get { return _rows[577]; } }

		/// <summary>
		/// A non-generic cursor over the sheet's rows that starts positioned before the first row.
		/// </summary>
		class SheetEnumerator : System.Collections.IEnumerator 
		{
			/// <summary>
			/// Keeps the sheet rather than its array, so each read of Current uses whatever _rows
			/// holds at that moment, including an array that a later Init put there.
			/// </summary>
			SheetQ_Chapter_3 t;
			/// <summary>
			/// -1 means before the first row; the first MoveNext moves it to 0.
			/// </summary>
			int idx = -1;
			/// <summary>
			/// Stores the sheet without a null check, so a null sheet fails on the first MoveNext.
			/// </summary>
			public SheetEnumerator (SheetQ_Chapter_3 t) {
			  this.t = t;
			}
			/// <summary>
			/// Advances while a next index exists. With 578 rows it returns true 578 times, taking
			/// idx from -1 to 577, and then returns false.
			/// </summary>
			public bool MoveNext() {
			   // Compares against Length - 1 so that idx never moves past the last valid index.
			   if (idx < t._rows.Length - 1) {
				idx++;
				return true;
			   }
			   // idx stays on the last index once enumeration ends, so Current still returns the
			   // final row afterwards instead of throwing.
			   return false;
			}
			/// <summary>
			/// Rewinds to the before-first position, so the next MoveNext starts again at row 0.
			/// </summary>
			public void Reset() { idx = -1; }
			/// <summary>
			/// Reads the row at idx directly; at -1, before the first MoveNext or after Reset, the
			/// array access throws IndexOutOfRangeException.
			/// </summary>
			public object Current {
			   get { return t._rows[idx];}
			}
		}
	}
}
