/*
 * Fieldless SharedLibrary-context flag; only its presence on an entity matters.
 */
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBInitializeComponent : IComponent
	{
	}
}
