/*
 * Serializable balancing row for a booster: its id, unlock level, initial count and purchase cost.
 * The values are kept in private Unity-serialized fields and exposed through plain get/set
 * properties that do no validation.
 */
using UnityEngine;

[System.Serializable]
public class BoostersDataBalancingData {
	[SerializeField]
	BoosterId boosterid;
	
	[SerializeField]
	int unlocklevelid;
	
	[SerializeField]
	int initialcount;
	
	[SerializeField]
	int purchasecost;
	
	public BoosterId BOOSTERID {
		get {
			return boosterid;
		}
		set {
			boosterid = value;
		}
	}
	
	public int Unlocklevelid {
		get {
			return unlocklevelid;
		}
		set {
			unlocklevelid = value;
		}
	}
	
	public int Initialcount {
		get {
			return initialcount;
		}
		set {
			initialcount = value;
		}
	}
	
	public int Purchasecost {
		get {
			return purchasecost;
		}
		set {
			purchasecost = value;
		}
	}
}
