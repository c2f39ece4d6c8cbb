/*
 * Id component access for an entity: read, check, add, replace or remove an integer id.
 */
using static CollapseComponents;

public interface IIdEntity {
    IdComponent id { get; }

    bool hasId { get; }

    void AddId(int newId);

    void ReplaceId(int newId);

    void RemoveId();
}
