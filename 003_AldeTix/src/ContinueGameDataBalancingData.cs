/*
 * Serializable balancing row pairing a continues-used count with a price, bonus moves, and bonus
 * slicer, bomb and rainbow amounts. Each value is kept in a private Unity-serialized field.
 */
using UnityEngine;

[System.Serializable]
public class ContinueGameDataBalancingData {
	[SerializeField]
	int continuesused;
	
	[SerializeField]
	int price;
	
	[SerializeField]
	int bonusmoves;
	
	[SerializeField]
	int bonusslicersamount;
	
	[SerializeField]
	int bonusbombsamount;
	
	[SerializeField]
	int bonusrainbowsamount;
	
	/// <summary>
	/// The properties pass straight through to the fields, so negative counts or prices are stored
	/// as given.
	/// </summary>
	public int Continuesused {
		get {
			return continuesused;
		}
		set {
			continuesused = value;
		}
	}
	
	public int Price {
		get {
			return price;
		}
		set {
			price = value;
		}
	}
	
	public int Bonusmoves {
		get {
			return bonusmoves;
		}
		set {
			bonusmoves = value;
		}
	}
	
	public int Bonusslicersamount {
		get {
			return bonusslicersamount;
		}
		set {
			bonusslicersamount = value;
		}
	}
	
	public int Bonusbombsamount {
		get {
			return bonusbombsamount;
		}
		set {
			bonusbombsamount = value;
		}
	}
	
	public int Bonusrainbowsamount {
		get {
			return bonusrainbowsamount;
		}
		set {
			bonusrainbowsamount = value;
		}
	}
}
