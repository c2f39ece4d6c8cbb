/*
 * Bit-mask constants for the named layers, each value being one shifted left by that layer's
 * index, so masks combine with bitwise OR.
 */
using SRF;
using TypeSafe;
using UnityEngine;

public sealed class SRLayerMask
{
	private const string _tsInternal = "1.3.2-Unity5";
	/// <summary>
	/// Equals int.MaxValue, so bits 0 to 30 are set and bit 31 is not.
	/// </summary>
	public const int All = 2147483647;
	public const int None = 0;
	public const int Default = 1;
	public const int TransparentFX = 2;
	public const int Ignore_Raycast = 4;
	/// <summary>
	/// Water is 16, or 1 &lt;&lt; 4; no constant covers bit 3.
	/// </summary>
	public const int Water = 16;
	public const int UI = 32;
	/// <summary>
	/// Item is 256, or 1 &lt;&lt; 8, matching layer index 8 in SRLayers.
	/// </summary>
	public const int Item = 256;
	public const int HIDE = 512;
	public const int _3d = 1024;
	public const int Top = 2048;
	public const int UITop = 4096;
	public const int IngameTutorialTop = 8192;
	public const int SceneHide = 16384;
	public const int SurfaceCollider = 32768;
	public const int RaycastableSurface = 65536;
	private SRLayerMask(){}
}
