/*
 * Classifies the screen by its width-to-height ratio and derives camera viewport heights and
 * offsets from it.
 */
using UnityEngine;

namespace AldeTix.Services
{
	public class AspectRatioService : BaseService
	{
		private float biggestRatio = 13 / 6f;
		private float smallestRatio = 4 / 3f;

		public AspectRatioService()
		{
		}

		public float GetRatio()
		{
			return (float) Screen.width / Screen.height;
		}
		
		public float GetConvertedRatio()
		{
			// Maps 4:3 to 0 and 13:6 to 1 linearly, so 16:9 gives about 0.53; ratios outside that
			// span fall below 0 or above 1.
			return (GetRatio() - smallestRatio) / (biggestRatio - smallestRatio);
		}

		public bool IsDeviceATablet()
		{
			return (float) Screen.width / Screen.height <= 41 / 30f;
		}

		public bool IsDeviceIphoneX()
		{
			return (float) Screen.width / Screen.height >= 2;
		}

		public float GetCinematicViewVieportRectHeight()
		{
			if (IsDeviceIphoneX())
			{
				return 0.75f;
			}

			if (IsDeviceATablet())
			{
				return 0.7f;
			}

			return 0.7f;
		}
		
		public float GetVieportRectYOffset(float screenHeight)
		{
			// Centers a viewport of the given height: 0.7 leaves 0.15 above and below.
			return (1 - screenHeight) / 2f;
		}
	}
}
