/*
 * Unique fieldless SharedLibrary-context flag, exposed directly on its context by Entitas.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Selrolor.Entitas.Facebook
{
    [SharedLibrary, Unique]
    public sealed class FacebookComponent : IComponent
    {
    }
}
