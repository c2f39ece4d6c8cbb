/*
 * Callback type receiving a Spine event.
 */
using Spine.Unity;

namespace Spine.Unity.Playables {
	public delegate void SpineEventDelegate (Spine.Event e);
}
