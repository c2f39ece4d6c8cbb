/// <summary>
/// Fetches the BoosterAnimationsSO asset through SRResources once, on construction, then hands out
/// the asset or the hammer's derived kill delay.
/// </summary>
public class BoosterAnimationsService : BaseService
{
	BoosterAnimationsSO boosterAnimationsSo;
	
	public BoosterAnimationsService()
	{
		boosterAnimationsSo = (BoosterAnimationsSO)SRResources.SO.BoosterAnimationsSO;
	}

	public BoosterAnimationsSO GetBoosterAnimationSo()
	{
		return boosterAnimationsSo;
	}

	public float GetDelayToKillTokenByHammer()
	{
		return boosterAnimationsSo.Hammer_DelayToKillToken;
	}
}
