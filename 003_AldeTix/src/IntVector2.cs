using UnityEngine;

/// <summary>
/// A board cell: column x, row y, with y growing upwards. Used as a key of the Position entity
/// index, so equality and hash follow the two coordinates.
/// </summary>
public struct IntVector2
{
    public int x;
    public int y;

    public static readonly IntVector2 Zero = new IntVector2(0, 0);
    public static readonly IntVector2 Up = new IntVector2(0, 1);
    public static readonly IntVector2 Down = new IntVector2(0, -1);
    public static readonly IntVector2 Left = new IntVector2(-1, 0);
    public static readonly IntVector2 Right = new IntVector2(1, 0);
    /// <summary>
    /// No cell: the answer of a search that found none.
    /// </summary>
    public static readonly IntVector2 Invalid = new IntVector2(-1, -1);

    public IntVector2(int x, int y)
    {
        this.x = x;
        this.y = y;
    }

    /// <summary>
    /// The nearest cell to a view position.
    /// </summary>
    public IntVector2(Vector2 position)
    {
        x = Mathf.RoundToInt(position.x);
        y = Mathf.RoundToInt(position.y);
    }

    public int SqrMagnitude
    {
        get { return x * x + y * y; }
    }

    public static IntVector2 operator +(IntVector2 a, IntVector2 b)
    {
        return new IntVector2(a.x + b.x, a.y + b.y);
    }

    public static IntVector2 operator -(IntVector2 a, IntVector2 b)
    {
        return new IntVector2(a.x - b.x, a.y - b.y);
    }

    public static bool operator ==(IntVector2 a, IntVector2 b)
    {
        return a.x == b.x && a.y == b.y;
    }

    public static bool operator !=(IntVector2 a, IntVector2 b)
    {
        return !(a == b);
    }

    public static implicit operator Vector2(IntVector2 v)
    {
        return new Vector2(v.x, v.y);
    }

    public override bool Equals(object obj)
    {
        return obj is IntVector2 && this == (IntVector2)obj;
    }

    public override int GetHashCode()
    {
        return (x * 397) ^ y;
    }

    public override string ToString()
    {
        return "(" + x + ", " + y + ")";
    }
}
