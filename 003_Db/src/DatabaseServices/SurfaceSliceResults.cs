/*
 * Holds the two surfaces produced by a slice. Both are fixed at construction.
 */
namespace Teigha.DatabaseServices;

using Runtime;

public struct SurfaceSliceResults
{
    internal Surface m_negativeHalfSurface;
    internal Surface m_newSurface;

    public SurfaceSliceResults(
        Surface negativeHalfSurface,
        Surface newSurface)
    {
        m_negativeHalfSurface = negativeHalfSurface;
        m_newSurface = newSurface;
    }

    public Surface NegativeHalfSurface
    {
        get { return m_negativeHalfSurface; }
        // Accepts only the reference already stored. Any other value, including null when a
        // surface is held, throws, and the field never changes.
        set
        {
            if (!System.Object.ReferenceEquals(value, m_negativeHalfSurface))
                throw new Exception();
        }
    }
    public Surface NewSurface
    {
        get { return m_newSurface; }
        // Same rule as above: only the stored reference is accepted, and anything else throws.
        set
        {
            if (!System.Object.ReferenceEquals(value, m_newSurface))
                throw new Exception();
        }
    }
}
