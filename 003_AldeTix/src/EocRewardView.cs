/*
 * Shows one reward as an icon and an amount label. The sprite is picked from the shared sprite
 * assets by RewardType, and a type without a case throws ArgumentOutOfRangeException. Adding a
 * reward type therefore needs a case here.
 */
using System;
using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class EocRewardView : MonoBehaviour
{
	[SerializeField] private Image rewardImage;
	[SerializeField] private TextMeshProUGUI rewardText;
	[SerializeField] private TMP_SpriteAsset textSpriteSO;


	public void SetReward(RewardType type, long amount)
	{
		switch( type )
		{
			case RewardType.Coins:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.Coins;
				break;
			case RewardType.Hammer:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.Hammer;
				break;
			case RewardType.Bomb:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.Bomb;
				break;
			case RewardType.Slicer:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.Slicer;
				break;
			case RewardType.Rainbow:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.Rainbow;
				break;
			case RewardType.Life:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.Lifes;
				break;
			case RewardType.Grater:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.Grater;
				break;
			case RewardType.RollingPin:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.RollingPin;
				break;
			case RewardType.Whisk:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.Whisk;
				break;
			case RewardType.UnlimitedLivesMinutes:
				rewardImage.sprite = SettingsService.SpriteAssets.AssetsSo.UnlimitedLifes;
				break;
			default:
				// Throws before any text is written, so an unknown type leaves the label
				// unchanged.
				throw new ArgumentOutOfRangeException( nameof( type ), type, null );
		}

		// Examples: 120 minutes shows "2hr", 90 shows "90m", and 0 shows "0m". Any other type with
		// amount 3 shows "x3".
		if (type == RewardType.UnlimitedLivesMinutes)
		{
			// Unlimited-lives amounts are minutes, shown in whole hours with an "hr" suffix when they
			// divide evenly, else with an "m" suffix; all other amounts show as "x" followed
			// by the count.
			rewardText.text = amount > 0 && amount % 60 == 0 ? $"{amount / 60}hr" : $"{amount}m";
		}
		else
		{
			rewardText.text = $"x{amount}";
		}
	}
}
