/*
 * SharedLibrary-context component holding one UserName string per entity.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBFetchUserNameComponent : IComponent
	{
		public string UserName;
	}
}
