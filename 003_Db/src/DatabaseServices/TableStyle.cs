/*
 * Wraps a native table-style object as a DBObject: GetImpObj reinterprets the pointer stored by
 * the base as that native type, and the constructor just forwards its arguments.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using static Teigha.Runtime.Interop;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbTableStyle")]
  public class TableStyle : DBObject
  {
    internal unsafe OdDbTableStyle * GetImpObj()
    {
      return (OdDbTableStyle*)UnmanagedObject.ToPointer();
    }

    protected internal TableStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }
}
