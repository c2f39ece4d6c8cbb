/*
 * Small Spine enums for mix direction and pose, and path position, spacing and rotation modes.
 */
namespace Spine {
	public enum MixDirection { In, Out }

	public enum MixPose { Setup, Current, CurrentLayered }

	public enum PositionMode { Fixed, Percent }
	public enum SpacingMode { Length, Fixed, Percent }
	public enum RotateMode { Tangent, Chain, ChainScale }
}
