namespace Teigha.Runtime;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base class of every managed wrapper of an engine object.
/// </summary>
public abstract class DisposableWrapper : MarshalByRefObject, IDisposable
{
    private IntPtr m_imp;
    private bool m_autoDelete;

    protected DisposableWrapper()
    {
    }

    protected DisposableWrapper(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
        m_imp = unmanagedPointer;
        m_autoDelete = autoDelete;
    }

    ~DisposableWrapper()
    {
        // Dispose(bool) here ignores disposing, so an owning wrapper that reaches the finalizer
        // still deletes its engine object, on the finalizer thread.
        Dispose(false);
    }

    public IntPtr UnmanagedObject => m_imp;

    public bool AutoDelete
    {
        get => m_autoDelete;
        protected internal set => m_autoDelete = value;
    }

    public bool IsDisposed => m_imp == IntPtr.Zero;

    /// <summary>
    /// Deletes the engine object; called on Dispose only when the wrapper was handed it with autoDelete.
    /// </summary>
    protected virtual unsafe void DeleteUnmanagedObject()
    {
        Module1.DestroyRxObject((OdRxObject*)m_imp.ToPointer());
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // A zero pointer means already disposed, so a repeated Dispose never deletes twice;
        // without AutoDelete the engine object is left alone.
        if (m_imp != IntPtr.Zero && m_autoDelete)
            DeleteUnmanagedObject();
        // Cleared even when not owned, so IsDisposed is true afterwards.
        m_imp = IntPtr.Zero;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
