namespace Tests;

using Host;
using Teigha.GraphicsInterface;
using Teigha.Runtime;
using Xunit;

public class RenderSettingsTests
{
    [Fact]
    public void TheEngineTraitsAreWrappedAndKeepTheValuesSetThroughThem()
    {
        var engineTraits = new GiMentalRayRenderSettingsTraits();
        engineTraits.Set("tileSize", 32);
        // Passing false keeps the engine object alive when the wrapper is disposed. The engine
        // traits come back as the derived wrapper type, not a plain RXObject.
        var traits = Assert.IsAssignableFrom<MentalRayRenderSettingsTraits2>(RXObject.Create(engineTraits.Pointer, false));
        Assert.Equal(32, traits.TileSize);

        traits.ShadowMode = ShadowMode.Segments;
        traits.FinalGatheringMode = FinalGatheringMode.FinalGatherAuto;
        traits.ExportMIFileName = "scene.mi";
        // Setting through the base-typed reference checks that a base-level property writes the
        // same engine object the derived wrapper reads.
        RenderSettingsTraits baseTraits = traits;
        baseTraits.ModelScaleFactor = 2.5;

        // Reading the engine's own value proves the setter writes through to the engine, which
        // stores the enum as its int.
        Assert.Equal((int)ShadowMode.Segments, engineTraits.Get<int>("shadowMode"));
        Assert.Equal((ShadowMode.Segments, FinalGatheringMode.FinalGatherAuto, "scene.mi", 2.5),
            (traits.ShadowMode, traits.FinalGatheringMode, traits.ExportMIFileName, traits.ModelScaleFactor));
    }

    [Fact]
    public void ParameterStructsRoundTripThroughTheEngineFieldByField()
    {
        var traits = (MentalRayRenderSettingsTraits)RXObject.Create(new GiMentalRayRenderSettingsTraits().Pointer, false);
        traits.RayTraceDepth = new MentalRayRenderSettingsTraitsTraceParameter(1, 2, 3);
        traits.PhotonTraceDepth = new MentalRayRenderSettingsTraitsTraceParameter(4, 5, 6);
        traits.SamplingFilter = new MentalRayRenderSettingsTraitsSamplingParameter(FilterType.Mitchell, 3, 4);
        traits.SamplingContrastColor = new MentalRayRenderSettingsTraitsFloatParameter(0.1f, 0.2f, 0.3f, 0.4f);
        traits.FGSampleRadius = new MentalRayRenderSettingsTraitsDoubleRangeParameter(0.5, 1.5);
        traits.FGSampleRadiusState = new MentalRayRenderSettingsTraitsBoolParameter(true, false, true);
        traits.DiagnosticGridMode = new MentalRayRenderSettingsTraitsDiagnosticGridModeParameter(DiagnosticGridMode.Camera, 10);
        // The negative lower bound checks that the range stays signed on the way through the
        // engine.
        traits.Sampling = new MentalRayRenderSettingsTraitsIntegerRangeParameter(-2, 1);

        // Each field gets a distinct value (1, 2, 3 and so on), so swapped fields fail the struct
        // equality.
        Assert.Equal(new MentalRayRenderSettingsTraitsTraceParameter(1, 2, 3), traits.RayTraceDepth);
        Assert.Equal(new MentalRayRenderSettingsTraitsTraceParameter(4, 5, 6), traits.PhotonTraceDepth);
        Assert.Equal(new MentalRayRenderSettingsTraitsSamplingParameter(FilterType.Mitchell, 3, 4), traits.SamplingFilter);
        Assert.Equal(new MentalRayRenderSettingsTraitsFloatParameter(0.1f, 0.2f, 0.3f, 0.4f), traits.SamplingContrastColor);
        Assert.Equal(new MentalRayRenderSettingsTraitsDoubleRangeParameter(0.5, 1.5), traits.FGSampleRadius);
        Assert.Equal(new MentalRayRenderSettingsTraitsBoolParameter(true, false, true), traits.FGSampleRadiusState);
        Assert.Equal(new MentalRayRenderSettingsTraitsDiagnosticGridModeParameter(DiagnosticGridMode.Camera, 10), traits.DiagnosticGridMode);
        Assert.Equal(new MentalRayRenderSettingsTraitsIntegerRangeParameter(-2, 1), traits.Sampling);
    }
}
