using Entitas;

/// <summary>
/// One spawner per column, identified by ColumnIndex.
/// </summary>
[Game]
public sealed class SpawningTokensColumnComponent : IComponent
{
    public int ColumnIndex;
    // should be set to false when no more tokens can be spawned
    public bool canSpawn = true;
}
