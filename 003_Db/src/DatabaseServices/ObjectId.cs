namespace Teigha.DatabaseServices;

using System;

/// <summary>
/// Identifies a database object: the engine's object stub.
/// </summary>
public struct ObjectId : IEquatable<ObjectId>
{
    private IntPtr m_id;

    public ObjectId(IntPtr id)
    {
        m_id = id;
    }

    public static ObjectId Null => new ObjectId(IntPtr.Zero);

    public IntPtr OldIdPtr => m_id;

    /// <summary>
    /// Null and default(ObjectId) both hold a zero pointer, so both report IsNull.
    /// </summary>
    public bool IsNull => m_id == IntPtr.Zero;

    /// <summary>
    /// Equality and hashing use only the stub pointer; Null prints as "(0)".
    /// </summary>
    public bool Equals(ObjectId other) => m_id == other.m_id;
    public override bool Equals(object obj) => obj is ObjectId id && Equals(id);
    public override int GetHashCode() => m_id.GetHashCode();
    public static bool operator ==(ObjectId a, ObjectId b) => a.m_id == b.m_id;
    public static bool operator !=(ObjectId a, ObjectId b) => a.m_id != b.m_id;
    public override string ToString() => "(" + m_id.ToInt64() + ")";
}
