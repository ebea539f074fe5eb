namespace Teigha.DatabaseServices;

using System;
using System.Runtime.InteropServices;
using Runtime;

/// <summary>
/// A drawing database.
/// </summary>
[Wrapper("AcDbDatabase")]
public class Database : DisposableWrapper
{
    protected internal Database(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Each read makes a new non-owning wrapper over the engine's manager; disposing it leaves the
    /// manager in place.
    /// </summary>
    public unsafe TransactionManager TransactionManager => (TransactionManager)RXObject.Create((IntPtr)OdDbDatabase.transactionManager((OdDbDatabase*)UnmanagedObject), false);
}

/// <summary>
/// A field: text evaluated from an expression.
/// </summary>
[Wrapper("AcDbField")]
public class Field : DBObject
{
    protected internal Field(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}

/// <summary>
/// Base class of the render settings objects.
/// </summary>
[Wrapper("AcDbRenderSettings")]
public class RenderSettings : DBObject
{
    /// <summary>
    /// Base wrapper for render settings; MentalRayRenderSettings derives from it.
    /// </summary>
    protected internal RenderSettings(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}
