/*
 * Stores a fixed script of 101 command rows and exposes them through several read paths. Each row
 * holds a line id, a sequence id, a sub-sequence id, a command name and five string arguments. The
 * sheet class starts with 101 empty slots, and Init replaces them with the literal rows; every
 * accessor then reads that one shared array. Rows can be reached by position, by a linear search
 * on line id, through named fixed-index properties, by enumeration, or by a random pick. Every
 * row's line id is "none", so the search by id only ever returns the first row, and positional
 * access is the way to reach the rest. The second class is a plain record with the same nine
 * string fields.
 */
namespace MetaSheetsQuestsDataTypes {

/// <summary>
/// Implements the non-generic IEnumerable, so enumeration yields each row typed as object.
/// </summary>
public class SheetQ_VelvoVikPlayground : System.Collections.IEnumerable
{
	/// <summary>
	/// Timestamp fixed by the field initializer at construction; Init does not change it and no
	/// member here reads it.
	/// </summary>
	public System.DateTime updated = new System.DateTime(2019,4,17,23,3,41);
	
	/// <summary>
	/// Column headers in "type Name" form, one per constructor argument and in the same order:
	/// LineId, SequenceId, SubSequenceId, CommandId, then Arg1 through Arg5, so a row is nine
	/// strings wide.
	/// </summary>
	public readonly string[] labels = new string[]{"string LineId","string SequenceId","string SubSequenceId","string CommandId","string Arg1","string Arg2","string Arg3","string Arg4","string Arg5"};
	
	/// <summary>
	/// Starts as 101 null slots, so Length already reports 101 before Init runs while every
	/// indexer, property and enumerator still yields null. The id search and ContainsKey read
	/// lineId from each slot, so Init must run before them.
	/// </summary>
	private Q_VelvoVikPlayground[] _rows = new Q_VelvoVikPlayground[101];
	/// <summary>
	/// Leaves the rows empty; loading happens only when Init is called.
	/// </summary>
	public SheetQ_VelvoVikPlayground()
	{

	}

	/// <summary>
	/// Replaces the row array wholesale with a new one holding the literal rows. Calling it again
	/// builds fresh row objects, so references taken earlier from the indexers or ToArray keep
	/// pointing at the old ones.
	/// </summary>
	public void Init()
	{
		// Rows 0 to 43 form the block whose sequence id is Ch5_UpgradeCenterFloor, and rows 44 to
		// 100 the block for Ch3_KaiDeliveryFish; only the first row of a block names the sequence
		// and the following rows carry "-". Every row has line id "none" and an empty sub-sequence
		// id. Blank arguments are written as "", " " or "  " interchangeably, and coordinate
		// triples appear both without spaces, as "-6.1,5.0,7.5", and with them, as "-27, 7.0, 7".
		// The count, 101, matches the initial array size and the properties none through none100.
		_rows = new Q_VelvoVikPlayground[] { new Q_VelvoVikPlayground("none","Ch5_UpgradeCenterFloor","","CameraGoToPosition","-6.1,5.0,7.5","2","",""," "), 
				new Q_VelvoVikPlayground("none","-","","EnableCinematicMode","","","","","  "), 
				new Q_VelvoVikPlayground("none","-","","CameraGoToZoom","3.88","2",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetInActionSlot","DeliveryGuy","as_FindStrongboxKai",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetInActionSlot","Owner","as_FindStrongboxMargaret",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetPosition","Protagonist","-5.2,4.0,2.7",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetRotation","DeliveryGuy","0",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetRotation","Owner","325",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetRotation","Protagonist","180",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","ActivateObjectReplacingMenuAndWaitForIt","DiningRoom_CenterFloor","DiningRoom_CenterFloor_New",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","WaitForTime","1",""," ",""," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Owner","PS_F_Success"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy","PS_M_Celebrating"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy_dialog_right","DL_M_Happy"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","None","NotVisible","DeliveryGuy","Speaking","No more squeaky floors! I could roll in at 3 AM on these babies!"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Owner_dialog_right","DL_LookCenterFromLeft"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Owner","DL_F_Happy"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","None","NotVisible","Owner","Speaking","That's more like it! Simone and ::NAME::, you sure know how to class up a joint."), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist","PS_F_ItemOutOven"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterGoToActionSlot","Protagonist","as_FindStrongboxSimone"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CameraGoToPosition","-5.8,5.0,6.8","3",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CameraGoToZoom","3","1",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","WaitForCharacterReachedDestination","Protagonist"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetRotation","Owner","70",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetRotation","DeliveryGuy","105",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowMapObject","CINE_05A_KaiFindsAStrongbox"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist","CINE_KaiFindsAStrongboxC_Simone"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Owner","CINE_KaiFindsAStrongboxB_Margaret"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy","CINE_KaiFindsAStrongboxA_Kai"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","WaitForTime","3.3"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","HideMapObject","CINE_05A_KaiFindsAStrongbox"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist_dialog_left","DL_F_Surprised"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Speaking","DeliveryGuy","Listening","Look what I found under the floorboards!"), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Listening","DeliveryGuy","Speaking","What is it?"), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Speaking","DeliveryGuy","Listening","Some sort of treasure chest, I think."), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist_dialog_left","DL_LookCenterFromLeft"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Speaking","DeliveryGuy","Listening","::NAME::, let's all take a look."), 
				new Q_VelvoVikPlayground("none","-","","WaitForTime","1.5"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CameraGoToPosition","-11.7,5.0,5.8","2",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CameraGoToZoom","13.33","2",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","DisableCinematicMode"," "," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterStartBehaviour","Protagonist","GoAroundRoom"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterStartBehaviour","Owner","GoAroundRoom"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterStartBehaviour","DeliveryGuy","GoAroundRoom"," "," "," "), 
				new Q_VelvoVikPlayground("none","Ch3_KaiDeliveryFish","","CameraGoToPosition","-27, 7.0, 7","2"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","EnableCinematicMode","","","","","  "), 
				new Q_VelvoVikPlayground("none","-","","CameraGoToZoom","2","2",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetPosition","Protagonist","-25.41, 1.81, 2.1",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetRotation","Protagonist","350",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetPosition","Handyman","-24.5, 1.81, 2.0",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetRotation","Handyman","350",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetInActionSlot","DeliveryGuy","as_kai_fishTrip","TRUE"," "," "), 
				new Q_VelvoVikPlayground("none","-","","HideCharacter","DeliveryGuy"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","WaitForTime","1.00"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterGoToActionSlot","Protagonist","as_kitchen_island_south","TRUE"," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterGoToPosition","Handyman","-25.2, 1.81, 7.6",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CameraGoToPosition","-24, 7, 9","4",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","WaitForCharacterReachedDestination","Protagonist"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy_dialog_right","DL_LookRight"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy_dialog_right","DL_M_Happy"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","DeliveryGuy","Speaking","None","NotVisible","ch03_s010_d01"), 
				new Q_VelvoVikPlayground("none","-","","ShowCharacter","DeliveryGuy"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowMapObject","CINE_03B_FishTrip"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowMapObject","Kitchen_Ceiling"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy","CINE_FishTripA_Kai"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist","CINE_fishTripB_Simone"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","WaitForTime","8.567"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","HideMapObject","CINE_03B_FishTrip"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","HideMapObject","Kitchen_Ceiling"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CameraSetPosition","-24, 7, 9"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist_dialog_left","DL_LookLeft"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist_dialog_left","DL_F_Worried"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","SlideInAsSpeaking","DeliveryGuy","SlideInAsListening","ch03_s010_d03"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetRotation","DeliveryGuy","270"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy_dialog_right","DL_M_Sad"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Listening","DeliveryGuy","Speaking","ch03_s010_d04"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist_dialog_left","DL_F_Surprised"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Speaking","DeliveryGuy","Listening","ch03_s010_d05"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy_dialog_right","DL_M_Idle"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Listening","DeliveryGuy","Speaking","ch03_s010_d06"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist_dialog_left","DL_F_Confused"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Speaking","DeliveryGuy","Listening","ch03_s010_d07"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist_dialog_left","DL_F_Idle"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Speaking","DeliveryGuy","Listening","ch03_s010_d08"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy_dialog_right","DL_M_Idle"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Listening","DeliveryGuy","Speaking","ch03_s010_d09"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy_dialog_right","DL_M_Happy"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Listening","DeliveryGuy","Speaking","ch03_s010_d10"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","DeliveryGuy_dialog_right","DL_M_Idle"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Listening","DeliveryGuy","Speaking","ch03_s010_d11"), 
				new Q_VelvoVikPlayground("none","-","","CharacterSetAnimation","Protagonist_dialog_left","DL_F_Surprised"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","ShowDialog","Protagonist","Speaking","DeliveryGuy","Listening","ch03_s010_d12"), 
				new Q_VelvoVikPlayground("none","-","","CameraGoToPosition","-23.8, 5.0, 5.4","2",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","CameraGoToZoom","13.3","2",""," "," "), 
				new Q_VelvoVikPlayground("none","-","","DisableCinematicMode"," "," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","HideMapObject","p_WesToolBox"," "," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterStartBehaviour","Protagonist","GoAroundRoom"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterStartBehaviour","Handyman","GoAroundRoom"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterStartBehaviour","DeliveryGuy","GoAroundRoom"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterStartBehaviour","Handyman","GoAroundRoom"," "," "," "), 
				new Q_VelvoVikPlayground("none","-","","CharacterStartBehaviour","DeliveryGuy","GoAroundRoom"," "," "," ")};
	}
	
	/// <summary>
	/// Returns a new enumerator on each call, so separate foreach loops keep independent positions.
	/// The enumerator holds the sheet rather than the array, so it reads whatever _rows is at each
	/// step.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new SheetEnumerator(this);
	}
	
	/// <summary>
	/// Size of the current array: 101 both before and after Init.
	/// </summary>
	public int Length { get {return _rows.Length;} }
	/// <summary>
	/// Direct array access. An index outside 0 to Length-1 throws IndexOutOfRangeException; unlike
	/// the string indexer, there is no null result.
	/// </summary>
	public Q_VelvoVikPlayground this[int index] { get { return _rows[index]; } }
	/// <summary>
	/// Linear search that returns the first row whose lineId equals id. With the rows Init loads,
	/// this["none"] returns row 0, and any other id returns null only after scanning all 101 rows.
	/// </summary>
	public Q_VelvoVikPlayground this[string id]
	{
		get{
			// Scans in array order, so among rows sharing a line id the lowest index wins.
			for (int ii=0; ii<_rows.Length; ii++) 
			{
				// String == compares contents ordinally and case-sensitively, so "None" does not
				// match "none".
				if (_rows[ii].lineId==id) 
				{
					return _rows[ii];
				}
			}
			// Reached only when no row matches; callers must check the result for null.
			return null;
		}
	}
	/// <summary>
	/// Performs the same scan as the string indexer but reports only presence. For the rows Init
	/// loads, ContainsKey("none") is true and every other key is false.
	/// </summary>
	public bool ContainsKey(string key)
	{
		for (int ii=0; ii<_rows.Length; ii++) 
		{
			if (_rows[ii].lineId==key) 
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Walks the sheet's live row array from the first slot to the last.
	/// </summary>
	class SheetEnumerator : System.Collections.IEnumerator
	{
		SheetQ_VelvoVikPlayground t;
		/// <summary>
		/// -1 positions the enumerator before the first row, as IEnumerator requires, so Current is
		/// valid only after MoveNext has returned true.
		/// </summary>
		int idx = -1;
		public SheetEnumerator(SheetQ_VelvoVikPlayground t){
			this.t = t;
		}
		/// <summary>
		/// Advances while a next slot exists. With 101 rows, idx goes from 0 to 100 across 101 true
		/// results; the 102nd call returns false and leaves idx at 100.
		/// </summary>
		public bool MoveNext()
		{
			// Compares against the current array length on every call, so the bound follows the
			// array Init most recently installed.
			if (idx < t._rows.Length -1)
			{
				idx++;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Rewinds so that the next MoveNext starts again at row 0.
		/// </summary>
		public void Reset ()
		{
			idx = -1;
		}
		/// <summary>
		/// Reads t._rows at call time, so an Init between MoveNext and Current yields a row from
		/// the new array. While idx is still -1, the read is out of range and throws.
		/// </summary>
		public object Current { get { return t._rows[idx]; } }
	}
	
	/// <summary>
	/// Returns the sheet's own array, not a copy. Writing an element through the result changes
	/// what every accessor sees until the next Init replaces the array.
	/// </summary>
	public Q_VelvoVikPlayground[] ToArray()
	{
		return _rows;
	}
	
	/// <summary>
	/// Picks one row with equal chance from the whole current array, using Unity's shared random
	/// state.
	/// </summary>
	public Q_VelvoVikPlayground Random()
	{
		// The int overload of UnityEngine.Random.Range excludes its upper bound, so the index runs
		// from 0 to Length-1, which is 0 to 100 here.
		return _rows[UnityEngine.Random.Range(0, _rows.Length)];
	}

	/// <summary>
	/// Fixed-position shortcuts: none is row 0 and each noneNN is row NN. They ignore line ids,
	/// which are all "none", and give the only named route to rows past the first.
	/// </summary>
	public Q_VelvoVikPlayground none { get { return _rows[0]; } }
public Q_VelvoVikPlayground none01 { get { return _rows[1]; } }
public Q_VelvoVikPlayground none02 { get { return _rows[2]; } }
public Q_VelvoVikPlayground none03 { get { return _rows[3]; } }
public Q_VelvoVikPlayground none04 { get { return _rows[4]; } }
public Q_VelvoVikPlayground none05 { get { return _rows[5]; } }
public Q_VelvoVikPlayground none06 { get { return _rows[6]; } }
public Q_VelvoVikPlayground none07 { get { return _rows[7]; } }
public Q_VelvoVikPlayground none08 { get { return _rows[8]; } }
public Q_VelvoVikPlayground none09 { get { return _rows[9]; } }
public Q_VelvoVikPlayground none10 { get { return _rows[10]; } }
public Q_VelvoVikPlayground none11 { get { return _rows[11]; } }
public Q_VelvoVikPlayground none12 { get { return _rows[12]; } }
public Q_VelvoVikPlayground none13 { get { return _rows[13]; } }
public Q_VelvoVikPlayground none14 { get { return _rows[14]; } }
public Q_VelvoVikPlayground none15 { get { return _rows[15]; } }
public Q_VelvoVikPlayground none16 { get { return _rows[16]; } }
public Q_VelvoVikPlayground none17 { get { return _rows[17]; } }
public Q_VelvoVikPlayground none18 { get { return _rows[18]; } }
public Q_VelvoVikPlayground none19 { get { return _rows[19]; } }
public Q_VelvoVikPlayground none20 { get { return _rows[20]; } }
public Q_VelvoVikPlayground none21 { get { return _rows[21]; } }
public Q_VelvoVikPlayground none22 { get { return _rows[22]; } }
public Q_VelvoVikPlayground none23 { get { return _rows[23]; } }
public Q_VelvoVikPlayground none24 { get { return _rows[24]; } }
public Q_VelvoVikPlayground none25 { get { return _rows[25]; } }
public Q_VelvoVikPlayground none26 { get { return _rows[26]; } }
public Q_VelvoVikPlayground none27 { get { return _rows[27]; } }
public Q_VelvoVikPlayground none28 { get { return _rows[28]; } }
public Q_VelvoVikPlayground none29 { get { return _rows[29]; } }
public Q_VelvoVikPlayground none30 { get { return _rows[30]; } }
public Q_VelvoVikPlayground none31 { get { return _rows[31]; } }
public Q_VelvoVikPlayground none32 { get { return _rows[32]; } }
public Q_VelvoVikPlayground none33 { get { return _rows[33]; } }
public Q_VelvoVikPlayground none34 { get { return _rows[34]; } }
public Q_VelvoVikPlayground none35 { get { return _rows[35]; } }
public Q_VelvoVikPlayground none36 { get { return _rows[36]; } }
public Q_VelvoVikPlayground none37 { get { return _rows[37]; } }
public Q_VelvoVikPlayground none38 { get { return _rows[38]; } }
public Q_VelvoVikPlayground none39 { get { return _rows[39]; } }
public Q_VelvoVikPlayground none40 { get { return _rows[40]; } }
public Q_VelvoVikPlayground none41 { get { return _rows[41]; } }
public Q_VelvoVikPlayground none42 { get { return _rows[42]; } }
public Q_VelvoVikPlayground none43 { get { return _rows[43]; } }
public Q_VelvoVikPlayground none44 { get { return _rows[44]; } }
public Q_VelvoVikPlayground none45 { get { return _rows[45]; } }
public Q_VelvoVikPlayground none46 { get { return _rows[46]; } }
public Q_VelvoVikPlayground none47 { get { return _rows[47]; } }
public Q_VelvoVikPlayground none48 { get { return _rows[48]; } }
public Q_VelvoVikPlayground none49 { get { return _rows[49]; } }
/// <summary>
/// none50 is row 50, inside the second sequence block that starts at row 44; the number in each
/// property name is simply the array index.
/// </summary>
public Q_VelvoVikPlayground none50 { get { return _rows[50]; } }
public Q_VelvoVikPlayground none51 { get { return _rows[51]; } }
public Q_VelvoVikPlayground none52 { get { return _rows[52]; } }
public Q_VelvoVikPlayground none53 { get { return _rows[53]; } }
public Q_VelvoVikPlayground none54 { get { return _rows[54]; } }
public Q_VelvoVikPlayground none55 { get { return _rows[55]; } }
public Q_VelvoVikPlayground none56 { get { return _rows[56]; } }
public Q_VelvoVikPlayground none57 { get { return _rows[57]; } }
public Q_VelvoVikPlayground none58 { get { return _rows[58]; } }
public Q_VelvoVikPlayground none59 { get { return _rows[59]; } }
public Q_VelvoVikPlayground none60 { get { return _rows[60]; } }
public Q_VelvoVikPlayground none61 { get { return _rows[61]; } }
public Q_VelvoVikPlayground none62 { get { return _rows[62]; } }
public Q_VelvoVikPlayground none63 { get { return _rows[63]; } }
public Q_VelvoVikPlayground none64 { get { return _rows[64]; } }
public Q_VelvoVikPlayground none65 { get { return _rows[65]; } }
public Q_VelvoVikPlayground none66 { get { return _rows[66]; } }
public Q_VelvoVikPlayground none67 { get { return _rows[67]; } }
public Q_VelvoVikPlayground none68 { get { return _rows[68]; } }
public Q_VelvoVikPlayground none69 { get { return _rows[69]; } }
public Q_VelvoVikPlayground none70 { get { return _rows[70]; } }
public Q_VelvoVikPlayground none71 { get { return _rows[71]; } }
public Q_VelvoVikPlayground none72 { get { return _rows[72]; } }
public Q_VelvoVikPlayground none73 { get { return _rows[73]; } }
public Q_VelvoVikPlayground none74 { get { return _rows[74]; } }
public Q_VelvoVikPlayground none75 { get { return _rows[75]; } }
public Q_VelvoVikPlayground none76 { get { return _rows[76]; } }
public Q_VelvoVikPlayground none77 { get { return _rows[77]; } }
public Q_VelvoVikPlayground none78 { get { return _rows[78]; } }
public Q_VelvoVikPlayground none79 { get { return _rows[79]; } }
public Q_VelvoVikPlayground none80 { get { return _rows[80]; } }
public Q_VelvoVikPlayground none81 { get { return _rows[81]; } }
public Q_VelvoVikPlayground none82 { get { return _rows[82]; } }
public Q_VelvoVikPlayground none83 { get { return _rows[83]; } }
public Q_VelvoVikPlayground none84 { get { return _rows[84]; } }
public Q_VelvoVikPlayground none85 { get { return _rows[85]; } }
public Q_VelvoVikPlayground none86 { get { return _rows[86]; } }
public Q_VelvoVikPlayground none87 { get { return _rows[87]; } }
public Q_VelvoVikPlayground none88 { get { return _rows[88]; } }
public Q_VelvoVikPlayground none89 { get { return _rows[89]; } }
public Q_VelvoVikPlayground none90 { get { return _rows[90]; } }
public Q_VelvoVikPlayground none91 { get { return _rows[91]; } }
public Q_VelvoVikPlayground none92 { get { return _rows[92]; } }
public Q_VelvoVikPlayground none93 { get { return _rows[93]; } }
public Q_VelvoVikPlayground none94 { get { return _rows[94]; } }
public Q_VelvoVikPlayground none95 { get { return _rows[95]; } }
public Q_VelvoVikPlayground none96 { get { return _rows[96]; } }
public Q_VelvoVikPlayground none97 { get { return _rows[97]; } }
public Q_VelvoVikPlayground none98 { get { return _rows[98]; } }
public Q_VelvoVikPlayground none99 { get { return _rows[99]; } }
/// <summary>
/// none100 reads index 100, the last slot, so these properties rely on the array holding at least
/// 101 rows; with a shorter list the highest ones would throw IndexOutOfRangeException.
/// </summary>
public Q_VelvoVikPlayground none100 { get { return _rows[100]; } }

}

/// <summary>
/// Plain record with the same nine string fields in the same order as the sheet's labels; nothing
/// in this file constructs it.
/// </summary>
public class Q_SelrolorPlayground
{ 
	/// <summary>
	/// The line id is the field a sheet searches on; the other eight fields are carried as given.
	/// </summary>
	public string lineId;
public string sequenceId;
public string subSequenceId;
public string commandId;
public string arg1;
public string arg2;
public string arg3;
public string arg4;
public string arg5;

	/// <summary>
	/// Leaves all nine fields null.
	/// </summary>
	public Q_SelrolorPlayground(){}
	/// <summary>
	/// Copies the arguments by position. All nine are strings, so a swapped pair still compiles,
	/// and callers must follow the labels order exactly.
	/// </summary>
	public Q_SelrolorPlayground(string lineId, string sequenceId, string subSequenceId, string commandId, string arg1, string arg2, string arg3, string arg4, string arg5)
	{
		this.lineId = lineId;
this.sequenceId = sequenceId;
this.subSequenceId = subSequenceId;
this.commandId = commandId;
this.arg1 = arg1;
this.arg2 = arg2;
this.arg3 = arg3;
this.arg4 = arg4;
this.arg5 = arg5;
	}
}

}
