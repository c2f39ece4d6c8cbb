namespace AldeTix.Ingame.GameBoard
{
    /// <summary>
    /// Pairs a portal entrance with its exit: tokens dropped into an entrance come out of the exit
    /// with the same id (a level's data numbers them from 1). None marks a cell without a portal.
    /// </summary>
    public enum PortalId
    {
        None
    }
}
