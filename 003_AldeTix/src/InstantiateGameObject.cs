/*
 * Serializable entry with a Name, one of four SpawnParents values and a PropScaleComp defaulting
 * to 0.508; CompareTo orders entries by Name.
 */
using System;

[Serializable]
public class InstantiateGameObject : IComparable<InstantiateGameObject>
{
    public enum SpawnParents
    {
        jt_propA_bind,
        jt_propB_bind,
        jt_propC_bind,
        jt_propD_bind,
    }

    public string Name;
    public SpawnParents spawnParents;
    public float PropScaleComp = 0.508f;

    public int CompareTo(InstantiateGameObject other)
    {
        return this.Name.CompareTo(other.Name);
    }
}
