/*
 * Serializable powerup balancing entry: type, unlock level, initial count and purchase cost kept
 * in private serialized fields so Unity fills them, each exposed through a plain get/set property.
 */
using UnityEngine;

[System.Serializable]
public class PowerupsDataBalancingData
{
	[SerializeField]
	private PowerupType poweruptype;
	[SerializeField]
	private int unlocklevelid;
	[SerializeField]
	private int initialcount;
	[SerializeField]
	private int purchasecost;

	public PowerupType POWERUPTYPE
	{
		get { return poweruptype; }
		set { poweruptype = value; }
	}

	public int Unlocklevelid
	{
		get { return unlocklevelid; }
		set { unlocklevelid = value; }
	}

	public int Initialcount
	{
		get { return initialcount; }
		set { initialcount = value; }
	}

	public int Purchasecost
	{
		get { return purchasecost; }
		set { purchasecost = value; }
	}
}
