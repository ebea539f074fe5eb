/*
 * Wraps a native plane surface as a Surface. Unlike its sibling surfaces, its constructor is
 * internal rather than protected internal.
 */
namespace Teigha.DatabaseServices;

using System;
using Runtime;

[Wrapper("AcDbPlaneSurface")]
public class PlaneSurface : Surface
{
    internal unsafe OdDbPlaneSurface* GetImpObj() => (OdDbPlaneSurface*)UnmanagedObject.ToPointer();

    internal PlaneSurface(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
