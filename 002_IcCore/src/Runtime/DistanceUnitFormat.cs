namespace LanlaZa.Runtime
{
    /// <summary>
    /// The formats of a distance, numbered as the LUNITS system variable; Current is the drawing's LUNITS.
    /// </summary>
    public enum DistanceUnitFormat
    {
        /// <summary>
        /// -1 is not a LUNITS value. There is no member 0, so a default value of this enum is
        /// rejected by DistanceToString.
        /// </summary>
        Current = -1,
        Scientific = 1,
        Decimal = 2,
        Engineering = 3,
        Architectural = 4,
        Fractional = 5
    }
}
