/*
 * Side flags: Left is 1, Right is 2, and LeftAndRight is 3, both bits.
 */
using System;

namespace AldeTix.Scripts.Enums {
    [Flags]
    public enum Side {
        None,
        Left = 1 << 0,
        Right = 1 << 1,
        LeftAndRight = Left | Right
    }
}
