/*
 * Holds timing and offset settings for the hammer, column killer and pizza cutter booster
 * animations as an editable asset, and derives two hammer values from them.
 */
using UnityEngine;

[CreateAssetMenu(fileName="BoosterAnimationsSO", menuName="SO/BoosterAnimationsSO")]
public class BoosterAnimationsSO : ScriptableObject
{
	[SerializeField] AnimationClip hammer_HitAnimationClip;
	public float Hammer_GettingToPositionDuration = 0.8f;
	public float Hammer_GettingOutDuration = 0.8f;
	public float Hammer_OvershootingUp = 0.5f;
	public float Hammer_AnimationXOffset = -0.5f;
	public float Hammer_AnimationYOffset = -0.75f;
	[SerializeField] float Hammer_DelayBetweenEnterSmashAnimAndKillingToken = 0.35f;
	
	[Space]
	public float CollumnKiller_BeforeKillingDuration = 1f;
	public float CollumnKiller_AfterKillingDuration = 0.4f;
	public float CollumnKiller_DelayBetweenTokenKills = 0.075f;

	[Space] 
	public float PizzaCutter_BeforeKillingDuration = 1f;
	public float PizzaCutter_AfterKillingDuration = 0.4f;
	public float PizzaCutter_DelayBetweenTokenKills = 0.075f;
	public float PizzaCutter_DestroyTime = 2.25f;

	
	public float Hammer_HitAnimationClipDuration
	{
		// Reads the assigned clip's length, so this value follows the clip rather than a typed
		// number.
		get { return hammer_HitAnimationClip.length; }
	}

	public float Hammer_DelayToKillToken
	{
		// The time from start until the token dies: with the defaults, 0.8 s of travel plus 0.35 s
		// of delay gives 1.15 s.
		get { return Hammer_GettingToPositionDuration + Hammer_DelayBetweenEnterSmashAnimAndKillingToken; }
	}
}
