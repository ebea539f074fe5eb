/*
 * Holds the parts of a curve boundary in CurveBoundaryData: 2d curves, 3d entities, an element
 * count and two orientation flags. CurveBoundary's write-only Contour property pushes these parts
 * into a native boundary. Only the arrays and the flags can be read back. CurveBoundary objects
 * are made through Create around an existing native pointer.
 */
using System;

namespace Teigha.Geometry
{  
  /// <summary>
  /// The fields are internal, so only this assembly fills them. A default value has null arrays,
  /// zero elements and both flags false.
  /// </summary>
  public struct CurveBoundaryData
  {
    internal Teigha.Geometry.Curve2d[] curve2ds;
    internal Teigha.Geometry.Entity3d[] curve3ds;
    internal int numElements;
    internal bool orientation2d;
    internal bool orientation3d;

    public override bool Equals(object obj)
    {
      if (obj is CurveBoundaryData)
      {
        CurveBoundaryData v = (CurveBoundaryData)obj;
        return IsEqualTo(v);
      }
      return false;
    }

    /// <summary>
    /// Returns array of OdGeCurve2d* 
    /// </summary>
    /// <returns> array of OdGeCurve2d* </returns>    
    public Teigha.Geometry.Curve2d[] GetCurve2ds()
    {
        return curve2ds;
    }

    /// <summary>
    /// Returns array of OdGeEntity3d* 
    /// </summary>
    /// <returns> array of OdGeEntity3d* </returns>    
    public Teigha.Geometry.Entity3d[] GetCurve3ds()
    {
        return curve3ds;
    }

    public bool IsEqualTo(CurveBoundaryData a)
    { 
      // Arrays are compared by reference, not by content, and numElements is not compared. Two
      // values with equal flags and the same array instances are therefore equal even if their
      // counts differ.
      return ((orientation3d == a.orientation3d) &&
              (orientation2d == a.orientation2d) &&
              (curve3ds == a.curve3ds) && (curve2ds == a.curve2ds));
    }

    public static bool operator == (CurveBoundaryData a,CurveBoundaryData b) { return a.IsEqualTo(b); }

    public static bool operator != (CurveBoundaryData a,CurveBoundaryData b) { return !a.IsEqualTo(b);}

    public bool Orientation2d
    {
        get { return orientation2d; }
    }

    public bool Orientation3d
    {
        get { return orientation3d; }
    }
  }

  [Teigha.Runtime.Wrapper("OdGeCurveBoundary")]
  public sealed partial class CurveBoundary : Teigha.Runtime.DisposableWrapper, ICloneable
  {
    // Contour

    public CurveBoundaryData Contour
    {
        set
        {
            // Contour has no getter. Setting it forwards the fields to Set with numElements first,
            // then the 3d array before the 2d array, then orientation3d before orientation2d.
            bool v = value.orientation2d;
            Set(value.numElements, value.curve3ds, value.curve2ds, value.orientation3d, v);
        }
    }
    
    /// <summary>
    /// Obtains pointer to unmanaged CurveBoundary object
    /// </summary>
    unsafe internal OdGeCurveBoundary* GetImpObj()
    {
        return (OdGeCurveBoundary*)UnmanagedObject.ToPointer();
    }
    #region Constructors

    protected CurveBoundary(IntPtr unmanagedPointer, bool autoDelete) 
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal static CurveBoundary Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new CurveBoundary(unmanagedPointer, autoDelete);
    }

    #endregion
  }
}
