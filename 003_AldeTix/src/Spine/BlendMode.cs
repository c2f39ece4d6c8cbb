/*
 * Spine blend modes: Normal, Additive, Multiply, Screen.
 */
namespace Spine {
	public enum BlendMode {
		Normal, Additive, Multiply, Screen
	}
}
