/*
 * Exposes the named layers as TypeSafe.Layer values from one shared read-only list, each property
 * returning a fixed position in it. List positions differ from layer indices because indices 3, 6
 * and 7 have no entry, so position 3 holds Water with index 4. All hands out that same list.
 */
using SRF;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TypeSafe;
using UnityEngine;

public sealed class SRLayers
{
	private const string _tsInternal = "1.3.2-Unity5";

	private SRLayers(){}

	public static TypeSafe.Layer Default
	{
		get
		{
			// Position 0 holds Default with layer index 0; the list is built by its static field
			// initializer before any property reads it.
			return __all[0];
		}
	}

	public static TypeSafe.Layer TransparentFX
	{
		get
		{
			return __all[1];
		}
	}

	public static TypeSafe.Layer Ignore_Raycast
	{
		get
		{
			return __all[2];
		}
	}

	public static TypeSafe.Layer Water
	{
		get
		{
			// Position 3 maps to layer index 4, because index 3 has no entry.
			return __all[3];
		}
	}

	public static TypeSafe.Layer UI
	{
		get
		{
			return __all[4];
		}
	}

	public static TypeSafe.Layer Item
	{
		get
		{
			// Position 5 holds layer index 8, as indices 6 and 7 are skipped.
			return __all[5];
		}
	}

	public static TypeSafe.Layer HIDE
	{
		get
		{
			return __all[6];
		}
	}

	public static TypeSafe.Layer _3d
	{
		get
		{
			return __all[7];
		}
	}

	public static TypeSafe.Layer Top
	{
		get
		{
			return __all[8];
		}
	}

	public static TypeSafe.Layer UITop
	{
		get
		{
			return __all[9];
		}
	}

	public static TypeSafe.Layer IngameTutorialTop
	{
		get
		{
			return __all[10];
		}
	}

	public static TypeSafe.Layer SceneHide
	{
		get
		{
			return __all[11];
		}
	}

	public static TypeSafe.Layer SurfaceCollider
	{
		get
		{
			return __all[12];
		}
	}

	public static TypeSafe.Layer RaycastableSurface
	{
		get
		{
			return __all[13];
		}
	}

	public static System.Collections.Generic.IList<TypeSafe.Layer> All
	{
		get
		{
			// The ReadOnlyCollection wrapper makes adding, removing or replacing entries through
			// this list throw.
			return __all;
		}
	}

	/// <summary>
	/// Entry order must match the property positions above; inserting an entry shifts every later
	/// position and changes what those properties return. Names are stored as given, with a space
	/// in "Ignore Raycast" and "3d" for _3d.
	/// </summary>
	private static System.Collections.Generic.IList<TypeSafe.Layer> __all = new System.Collections.ObjectModel.ReadOnlyCollection<TypeSafe.Layer>(new System.Collections.Generic.List<TypeSafe.Layer>(){ new TypeSafe.Layer("Default", 0), new TypeSafe.Layer("TransparentFX", 1), new TypeSafe.Layer("Ignore Raycast", 2), new TypeSafe.Layer("Water", 4), new TypeSafe.Layer("UI", 5), new TypeSafe.Layer("Item", 8), new TypeSafe.Layer("HIDE", 9), new TypeSafe.Layer("3d", 10), new TypeSafe.Layer("Top", 11), new TypeSafe.Layer("UITop", 12), new TypeSafe.Layer("IngameTutorialTop", 13), new TypeSafe.Layer("SceneHide", 14), new TypeSafe.Layer("SurfaceCollider", 15), new TypeSafe.Layer("RaycastableSurface", 16)});
}
