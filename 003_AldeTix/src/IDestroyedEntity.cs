/// <summary>
/// Marks an entity with an isDestroyed flag that can be read and set.
/// </summary>
public interface IDestroyedEntity {
    bool isDestroyed { get; set; }
}
