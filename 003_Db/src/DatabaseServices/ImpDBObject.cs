/*
 * Gives the abstract DBObject a concrete, sealed, internal subclass that adds no members of its
 * own, so an engine object pointer can be wrapped directly.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.GeometryInterop;

namespace Teigha.DatabaseServices
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Runtime.ExceptionServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.GeometryInterop;

  internal sealed class ImpDBObject : DBObject
  {
    /// <summary>
    /// Passes the pointer and the autoDelete flag unchanged to the DBObject constructor and sets
    /// nothing else.
    /// </summary>
    protected internal ImpDBObject(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
