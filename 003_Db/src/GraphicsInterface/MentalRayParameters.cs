namespace Teigha.GraphicsInterface;

/// <summary>
/// Values are explicit because they cross to the engine as int; renumbering a member changes what
/// the engine receives.
/// </summary>
public enum DiagnosticBSPMode
{
    Depth = 0,
    Size = 1,
}

public enum DiagnosticMode
{
    Off = 0,
    Grid = 1,
    Photon = 2,
    Samples = 3,
    BSP = 4,
}

public enum DiagnosticPhotonMode
{
    Density = 0,
    Irradiance = 1,
}

public enum DiagnosticGridMode
{
    Object = 0,
    World = 1,
    Camera = 2,
}

public enum ShadowMode
{
    Simple = 0,
    Sorted = 1,
    Segments = 2,
}

/// <summary>
/// Passed to the engine as an int, so these numbers must stay as they are.
/// </summary>
public enum TileOrder
{
    Hilbert = 0,
    Spiral = 1,
    LeftToRight = 2,
    RightToLeft = 3,
    TopToBottom = 4,
    BottomToTop = 5,
}

public enum ExposureType
{
    Automatic = 0,
    Logarithmic = 1,
}

public enum FinalGatheringMode
{
    FinalGatherOff = 0,
    FinalGatherOn = 1,
    FinalGatherAuto = 2,
}

/// <summary>
/// Passed to the engine as an int by the sampling filter setter; the numbering must stay as it is.
/// </summary>
public enum FilterType
{
    Box = 0,
    Triangle = 1,
    Gauss = 2,
    Mitchell = 3,
    Lanczos = 4,
}

/// <summary>
/// Immutable: to change one part, build a new value that copies the other part from what the getter
/// returned. default() gives mode Object and size 0.
/// </summary>
public struct MentalRayRenderSettingsTraitsDiagnosticGridModeParameter
{
    public MentalRayRenderSettingsTraitsDiagnosticGridModeParameter(DiagnosticGridMode mode, float size)
    {
        Mode = mode;
        Size = size;
    }

    public DiagnosticGridMode Mode { get; }
    public float Size { get; }
}

/// <summary>
/// Minimum is not checked against Maximum here; both are handed to the engine as given.
/// </summary>
public struct MentalRayRenderSettingsTraitsDoubleRangeParameter
{
    public MentalRayRenderSettingsTraitsDoubleRangeParameter(double minimum, double maximum)
    {
        Minimum = minimum;
        Maximum = maximum;
    }

    public double Minimum { get; }
    public double Maximum { get; }
}

public struct MentalRayRenderSettingsTraitsIntegerRangeParameter
{
    public MentalRayRenderSettingsTraitsIntegerRangeParameter(int minimum, int maximum)
    {
        Minimum = minimum;
        Maximum = maximum;
    }

    public int Minimum { get; }
    public int Maximum { get; }
}

/// <summary>
/// Read and written as one unit, so changing one flag means passing the other two back unchanged.
/// </summary>
public struct MentalRayRenderSettingsTraitsBoolParameter
{
    public MentalRayRenderSettingsTraitsBoolParameter(bool minimum, bool maximum, bool pixels)
    {
        Minimum = minimum;
        Maximum = maximum;
        Pixels = pixels;
    }

    public bool Minimum { get; }
    public bool Maximum { get; }
    public bool Pixels { get; }
}

public struct MentalRayRenderSettingsTraitsTraceParameter
{
    public MentalRayRenderSettingsTraitsTraceParameter(int reflection, int refraction, int sum)
    {
        Reflection = reflection;
        Refraction = refraction;
        Sum = sum;
    }

    public int Reflection { get; }
    public int Refraction { get; }
    public int Sum { get; }
}

/// <summary>
/// The argument order red, green, blue, alpha is the order the setter passes the values to the
/// engine.
/// </summary>
public struct MentalRayRenderSettingsTraitsFloatParameter
{
    public MentalRayRenderSettingsTraitsFloatParameter(float red, float green, float blue, float alpha)
    {
        Red = red;
        Green = green;
        Blue = blue;
        Alpha = alpha;
    }

    public float Red { get; }
    public float Green { get; }
    public float Blue { get; }
    public float Alpha { get; }
}

/// <summary>
/// The filter goes to the engine as an int, alongside width and height in one call.
/// </summary>
public struct MentalRayRenderSettingsTraitsSamplingParameter
{
    public MentalRayRenderSettingsTraitsSamplingParameter(FilterType filter, double width, double height)
    {
        Filter = filter;
        Width = width;
        Height = height;
    }

    public FilterType Filter { get; }
    public double Width { get; }
    public double Height { get; }
}
