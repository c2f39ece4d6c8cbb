/*
 * Two SharedLibrary-context components: a profile Id and Name string pair, and a Unity Texture2D
 * avatar.
 */
using Entitas;
using UnityEngine;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBProfileComponent : IComponent
	{
		public string Id;
		public string Name;
	}

	[SharedLibrary]
	public sealed class FBAvatarComponent : IComponent
	{
		public Texture2D Avatar;
	}
}
