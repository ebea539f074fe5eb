/*
 * Internal sealed Dimension subclass that adds nothing beyond a pass-through constructor.
 */
namespace Teigha.DatabaseServices;

using System;

internal sealed class ImpDimension : Dimension
{
    protected internal ImpDimension(nint unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}
