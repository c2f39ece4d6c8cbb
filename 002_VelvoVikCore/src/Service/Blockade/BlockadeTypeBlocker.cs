/*
 * Blocker component whose inspector field holds a BlockadeType value.
 */
namespace VelvoVik.Core.Service.Blockade
{
    public sealed class BlockadeTypeBlocker : Blocker<BlockadeType> {}
}
