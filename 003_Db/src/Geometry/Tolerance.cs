namespace Teigha.Geometry;

/// <summary>
/// The tolerances of geometric comparisons.
/// </summary>
public struct Tolerance
{
    private double m_equalVector, m_equalPoint;

    public Tolerance(double equalVector, double equalPoint)
    {
        m_equalVector = equalVector;
        m_equalPoint = equalPoint;
    }

    public static Tolerance Global { get; set; } = new Tolerance(1e-10, 1e-10);

    public double EqualVector => m_equalVector;
    public double EqualPoint => m_equalPoint;
}
