namespace Teigha.Runtime;

using System;

/// <summary>
/// The engine's heap, for wrappers that place an engine object in memory of their own.
/// </summary>
internal static unsafe class Api
{
    /// <summary>
    /// Engine-heap memory the GC never tracks; release each block through Free.
    /// </summary>
    internal static void* New(ulong size) => Module1.@new(size);

    internal static void Free(IntPtr p) => Module1.odrxFree(p.ToPointer());
}
