/*
 * Loads TouchArrowSO from Resources once, on construction, and exposes its panel-open time and
 * arrow appearance delay.
 */
using AldeTix.Data;
using UnityEngine;

namespace AldeTix.Services
{
	public class TouchArrowModel : BaseModel
	{
		private TouchArrowSO so;
		private string soPath = "SO/TouchArrowSO";

		public TouchArrowModel()
		{
			so = Resources.Load<TouchArrowSO>(soPath);
		}

		public float GetOpeningPanelTime()
		{
			return so.pressingTimeToOpenPanel;
		}

		public float GetArrowAppearanceDelay()
		{
			return so.arrowAppearDelay;
		}
	}	
}
