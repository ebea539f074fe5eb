/*
 * Wraps a native text entity as a managed Entity, built from an existing unmanaged pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbMText")]
  [System.ComponentModel.TypeDescriptionProvider(
    "Teigha.ComponentModel" +
    ".TypeDescriptionProvider`1[[Teigha.DatabaseServices.MText, " +
    "TD_Mgd]], TD_Mgd"
  )]
  public class MText : Entity
  {
    /// <summary>
    /// Casts the unmanaged pointer held by the base class to the native text type, without checking
    /// that it really is one.
    /// </summary>
    internal unsafe OdDbMText* GetImpObj() => (OdDbMText*) UnmanagedObject.ToPointer();
   	protected internal MText(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}

  }
}
