/*
 * SharedLibrary-context component holding one UserId string per entity.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBFetchUserIdComponent : IComponent
	{
		public string UserId;
	}
}
