namespace Teigha.DatabaseServices;

using System;

/// <summary>
/// The engine passes these values as plain ints through the host bridge, so the numbers must stay
/// as they are.
/// </summary>
public enum FindFileHint
{
    Default = 0,
    FontFile = 1,
    CompiledShapeFile = 2,
    TrueTypeFontFile = 3,
    EmbeddedImageFile = 4,
    XRefDrawing = 5,
    PatternFile = 6,
    ArxApplication = 7,
    FontMapFile = 8,
    UnderlayFile = 9,
    TextureMapFile = 10,
}

public enum PasswordOptions
{
    None = 0,
}

[Flags]
public enum ApplicationLoadReasons
{
    None = 0,
}

[Flags]
public enum BitmapDeviceFlags
{
    None = 0,
}

public enum ModelerFlavor
{
    Full = 0,
}

/// <summary>
/// Numbering starts at 1, and there is no zero member.
/// </summary>
public enum AuditPass
{
    Pass1 = 1,
    Pass2 = 2,
}

public enum TableHitTestType
{
    None = 0,
    Cell = 1,
}

public enum Planarity
{
    NonPlanar = 0,
    Planar = 1,
    Linear = 2,
}
