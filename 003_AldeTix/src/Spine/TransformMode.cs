/*
 * Spine transform modes as flags; OnlyTranslation (7) is NoRotationOrReflection (1) plus
 * NoScaleOrReflection (6).
 */
using System;

namespace Spine {
	[Flags]
	public enum TransformMode {
		Normal = 0,
		OnlyTranslation = 7,
		NoRotationOrReflection = 1,
		NoScale = 2,
		NoScaleOrReflection = 6
	}
}
