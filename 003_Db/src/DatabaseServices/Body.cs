namespace Teigha.DatabaseServices;

using System;
using Runtime;

/// <summary>
/// Derives from Entity directly rather than Surface, and GetImpObj casts unchecked, so only native
/// OdDbBody pointers may be wrapped.
/// </summary>
[Wrapper("AcDbBody")]
public class Body : Entity
{
  /// <summary>
  /// Gets the implementation object (OdDbBody) of this Body object.
  /// </summary>
  /// <returns>Returns an OdDbBody* that points to the implementation object of this Body.</returns>

  internal unsafe OdDbBody* GetImpObj() => (OdDbBody*)UnmanagedObject.ToPointer();

  /// <summary>
  /// Constructs a Body wrapper instance around a unmanaged OdDbBody object.
  /// </summary>
  /// <param name="unmanagedObjPtr">The unmanaged OdDbBody* that points to the equivalent object for this wrapper.</param>
  /// <param name="autoDelete">Determines if the unmanaged object should be deleted when the wrapper object is destroyed.</param>

  protected internal Body(
    IntPtr unmanagedObjPtr,
    bool autoDelete)
    : base(unmanagedObjPtr, autoDelete)
  {
  }
}
