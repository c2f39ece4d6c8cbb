/*
 * Keeps two kinds of booster state apart: each PowerupType's BoosterVO in the BoosterModel map,
 * fetched from ModelRegistry on every call, and its count, read and written only through
 * PowerupHelper. Int indexes are cast straight to PowerupType.
 */
using UnityEngine;
using Zenject;
using AldeTix.Data;

namespace AldeTix.Services
{
public class BoosterService : BaseService
{
	public BoosterService()
	{
	}

	public BoosterVO GetBooster(int index)
	{
		PowerupType powerupType = (PowerupType)index;

		BoosterModel m = ModelRegistry.Get<BoosterModel>();
		// A type with no map entry yields BoosterVO.None instead of an error.
		if (m.BoosterMap.ContainsKey(powerupType))
		{
			return m.BoosterMap[powerupType];
		}
		return BoosterVO.None;
	} // END GetBooster

	public void SetBooster(int index, BoosterVO vo)
	{
		PowerupType powerupType = (PowerupType)index;

		BoosterModel m = ModelRegistry.Get<BoosterModel>();
		// The indexer adds a missing entry or replaces an existing one.
		m.BoosterMap[powerupType] = vo;
	} // END SetBooster

	public void SetQuantity(PowerupType type, int qty)
	{
		PowerupHelper.SetPowerupCount(type, qty);
	} // END SetQuantity

	public void AddQuantity(PowerupType type, int qty)
	{
		// Read-add-write with no bounds: a count of 3 plus 2 becomes 5, and a negative qty lowers
		// it.
		int qt = PowerupHelper.GetPowerupCount(type);
		qt += qty;
		PowerupHelper.SetPowerupCount(type, qt);
	} // END AddQuantity

	public void SetActive(PowerupType type, bool active)
	{
		// The changed value is stored back through SetBooster so the map holds it.
		BoosterVO vo = GetBooster((int)type);
		vo.Active = active;
		SetBooster((int)type, vo);
	} // END SetActive

	public int GetQuantity(PowerupType powerupType)
	{
		return PowerupHelper.GetPowerupCount(powerupType);
	}

	public bool GetActive(PowerupType powerupType)
	{
		return GetBooster((int)powerupType).Active;
	}

	public string GetName()
	{
		return "Get Boosters!";
	}

	public string GetDescription(PowerupType index)
	{ 		
		// Types with no case below return an empty description.
		string description = string.Empty;
		switch (index) 
		{
			case PowerupType.Bomb:
				description = "Get Two Explosive Bombs!";
			break;
			case PowerupType.Rainbow:
				description = "Get A Rainbow!";
			break;
			case PowerupType.Slicer:
				description = "Get A Rainbow And A Bomb!";
			break;
		}
		return description;
	}	

} // END BoosterService
} // END namespace
