// Stand-in for the DWG engine's geometry objects (not rebuilt): the OdGe objects the Teigha.Geometry wrappers hold.
namespace Host;

/// <summary>
/// An interval of the real axis (OdGeInterval); a side without a bound is unbounded.
/// </summary>
public sealed class GeInterval : RxObject
{
    public GeInterval()
        : base("OdGeInterval")
    {
    }

    public bool IsBoundedBelow { get; set; }
    public bool IsBoundedAbove { get; set; }
    public double LowerBound { get; set; }
    public double UpperBound { get; set; }
}
