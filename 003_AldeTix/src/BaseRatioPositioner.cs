/*
 * Base for positioners that read the converted aspect ratio from the registered aspect ratio
 * service.
 */
using UnityEngine;

public class BaseRatioPositioner : MonoBehaviour
{
	protected float GetConvertedRatio()
	{
		return ServiceRegistry.Get<AldeTix.Services.AspectRatioService>().GetConvertedRatio();
	}
}
