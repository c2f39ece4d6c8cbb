/*
 * Base for scroll row views, which bind row data through SetData.
 */
using UnityEngine;

namespace Selrolor.UI
{
	public abstract class BScrollElementView : MonoBehaviour {
		public abstract void SetData(IGetNumber _data);
	}
}
