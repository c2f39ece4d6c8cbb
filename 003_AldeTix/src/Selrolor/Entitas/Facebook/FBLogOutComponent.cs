/*
 * Fieldless SharedLibrary-context flag; Entitas generates a boolean toggle for it.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBLogOutComponent : IComponent
	{
	}
}
