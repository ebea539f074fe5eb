namespace LanlaZa.Runtime
{
    /// <summary>
    /// The formats of an angle, numbered as the AUNITS system variable; Current is the drawing's AUNITS.
    /// </summary>
    public enum AngularUnitFormat
    {
        /// <summary>
        /// -1 is not an AUNITS value. Converter replaces it with the drawing's AUNITS before
        /// formatting.
        /// </summary>
        Current = -1,
        Degrees = 0,
        DegreesMinutesSeconds = 1,
        Gradians = 2,
        Radians = 3,
        Surveyor = 4
    }
}
