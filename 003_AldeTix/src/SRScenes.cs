/*
 * Gives typed access to the project's scenes: each property returns a Scene from a read-only list
 * built once, pairing a name with a number, and All returns that list. The three scenes numbered
 * -1 are marked Obsolete because they are not enabled for builds, so any use of them warns at
 * compile time.
 */
using System;
using TypeSafe;
using System.Collections.Generic;
using System.Collections.ObjectModel;

public sealed class SRScenes
{
	private const string _tsInternal = "1.3.2-Unity5";

	#pragma warning disable 0612
	[Obsolete("This scene is not enabled for production builds. This usage will fail at runtime.")]
	public static readonly Scene LobbyScene = new Scene("LobbyScene", -1);
	[Obsolete("This scene is not enabled for production builds. This usage will fail at runtime.")]
	public static readonly Scene LoungeBarScene = new Scene("LoungeBarScene", -1);
	[Obsolete("This scene is not enabled for production builds. This usage will fail at runtime.")]
	public static readonly Scene DiningRoomScene = new Scene("DiningRoomScene", -1);
	#pragma warning restore 0612

	/// <summary>
	/// The property indices below must stay in step with this array's order; inserting a scene
	/// shifts every later getter.
	/// </summary>
	private static IList<Scene> __all = new ReadOnlyCollection<Scene>(
		new Scene[] {
			new Scene("Init", 0),
			new Scene("Ingame", 1),
			new Scene("LoadingFromInit", 2),
			new Scene("Loading", 3),
			new Scene("EmptyScene", 4),
			new Scene("MapScene", 5),
			new Scene("DialogueScene", 6),
			new Scene("DecisionsScene", 7),
			new Scene("DummySceneToPreventStrippingOfPlayables", 8)
		}
	);

	/// <summary>
	/// The private constructor leaves only the static members in use.
	/// </summary>
	private SRScenes()
	{}

	public static Scene Init { get { return __all[0]; } }
	public static Scene Ingame { get { return __all[1]; } }
	public static Scene LoadingFromInit { get { return __all[2]; } }
	public static Scene Loading { get { return __all[3]; } }
	public static Scene EmptyScene { get { return __all[4]; } }
	public static Scene MapScene { get { return __all[5]; } }
	public static Scene DialogueScene { get { return __all[6]; } }
	public static Scene DecisionsScene { get { return __all[7]; } }
	public static Scene DummySceneToPreventStrippingOfPlayables { get { return __all[8]; } }

	/// <summary>
	/// The wrapper is read-only, so callers cannot add or replace scenes; it excludes the three
	/// obsolete scenes.
	/// </summary>
	public static IList<Scene> All { get { return __all; } }
}
