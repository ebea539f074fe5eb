namespace Teigha.Geometry;

/// <summary>
/// How a surface lies on one side of a surface-surface intersection curve (the engine's OdGe::ssiConfig).
/// </summary>
public enum SurfaceSurfaceIntersectorConfiguration
{
    Unknown = 0,
    Out = 1,
    In = 2,
    Coincident = 3,
}

/// <summary>
/// The kind of a surface-surface intersection (the engine's OdGe::ssiType).
/// </summary>
public enum SurfaceSurfaceIntersectorType
{
    Transverse = 0,
    Tangent = 1,
    AntiTangent = 2,
}

/// <summary>
/// How the gaps between offset segments are closed (the engine's OdGe::OffsetCrvExtType).
/// </summary>
public enum OffsetCurveExtensionType
{
    Fillet = 0,
    Chamfer = 1,
    Extend = 2,
}
