using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// The render settings traits the engine hands out: each value is read from and written to the engine's traits object.
  /// </summary>
  [Wrapper("OdGiMentalRayRenderSettingsTraits2")]
  internal sealed class MentalRayRenderSettingsTraits2Imp : MentalRayRenderSettingsTraits2
  {
    internal MentalRayRenderSettingsTraits2Imp(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}

    /// <summary>
    /// The same unmanaged pointer typed as the base render settings object. The cast picks
    /// RenderSettingsTraits.GetImpObj, which this class's inherited GetImpObj hides.
    /// </summary>
    private unsafe OdGiRenderSettingsTraits* Rs => ((RenderSettingsTraits)this).GetImpObj();

    /// <summary>
    /// The same pointer typed as the middle class; the cast selects that class's GetImpObj over the
    /// Traits2 one.
    /// </summary>
    private unsafe OdGiMentalRayRenderSettingsTraits* Mr => ((MentalRayRenderSettingsTraits)this).GetImpObj();

    public override unsafe bool BackFacesEnabled
    {
      // The result is stored before GC.KeepAlive, so the wrapper cannot be collected while the
      // engine still works through the raw pointer. The getters and setters below follow the same
      // pattern.
      get { bool ret = OdGiRenderSettingsTraits.backFacesEnabled(Rs); GC.KeepAlive(this); return ret; }
      set { OdGiRenderSettingsTraits.setBackFacesEnabled(Rs, value); GC.KeepAlive(this); }
    }

    public override unsafe DiagnosticBSPMode DiagnosticBSPMode
    {
      // The engine's int is cast without a range check; an unlisted number still yields a
      // DiagnosticBSPMode holding that number.
      get { DiagnosticBSPMode ret = (DiagnosticBSPMode)OdGiMentalRayRenderSettingsTraits.diagnosticBSPMode(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setDiagnosticBSPMode(Mr, (int)value); GC.KeepAlive(this); }
    }

    public override unsafe bool DiagnosticBackgroundEnabled
    {
      get { bool ret = OdGiRenderSettingsTraits.diagnosticBackgroundEnabled(Rs); GC.KeepAlive(this); return ret; }
      set { OdGiRenderSettingsTraits.setDiagnosticBackgroundEnabled(Rs, value); GC.KeepAlive(this); }
    }

    public override unsafe MentalRayRenderSettingsTraitsDiagnosticGridModeParameter DiagnosticGridMode
    {
      get
      {
        // The engine writes both locals through their addresses. They need no pinning, because
        // locals on the stack do not move.
        int mode; float size;
        OdGiMentalRayRenderSettingsTraits.diagnosticGridMode(Mr, &mode, &size);
        GC.KeepAlive(this);
        return new MentalRayRenderSettingsTraitsDiagnosticGridModeParameter((DiagnosticGridMode)mode, size);
      }
      // Mode and size are written together, so changing one alone means reading the other first.
      set { OdGiMentalRayRenderSettingsTraits.setDiagnosticGridMode(Mr, (int)value.Mode, value.Size); GC.KeepAlive(this); }
    }

    public override unsafe DiagnosticMode DiagnosticMode
    {
      get { DiagnosticMode ret = (DiagnosticMode)OdGiMentalRayRenderSettingsTraits.diagnosticMode(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setDiagnosticMode(Mr, (int)value); GC.KeepAlive(this); }
    }

    public override unsafe DiagnosticPhotonMode DiagnosticPhotonMode
    {
      get { DiagnosticPhotonMode ret = (DiagnosticPhotonMode)OdGiMentalRayRenderSettingsTraits.diagnosticPhotonMode(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setDiagnosticPhotonMode(Mr, (int)value); GC.KeepAlive(this); }
    }

    public override unsafe float EnergyMultiplier
    {
      get { float ret = OdGiMentalRayRenderSettingsTraits.energyMultiplier(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setEnergyMultiplier(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe bool ExportMIEnabled
    {
      get { bool ret = OdGiMentalRayRenderSettingsTraits.exportMIEnabled(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setExportMIEnabled(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe string ExportMIFileName
    {
      get { string ret = OdGiMentalRayRenderSettingsTraits.exportMIFileName(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setExportMIFileName(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe ExposureType ExposureType
    {
      // Settings introduced at the Traits2 level use the unqualified GetImpObj, which here returns
      // the Traits2 pointer.
      get { ExposureType ret = (ExposureType)OdGiMentalRayRenderSettingsTraits2.exposureType(GetImpObj()); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits2.setExposureType(GetImpObj(), (int)value); GC.KeepAlive(this); }
    }

    public override unsafe int FGRayCount
    {
      get { int ret = OdGiMentalRayRenderSettingsTraits.fgRayCount(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setFGRayCount(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe MentalRayRenderSettingsTraitsDoubleRangeParameter FGSampleRadius
    {
      get
      {
        double min; double max;
        // The engine fills min and max through their addresses in a single call.
        OdGiMentalRayRenderSettingsTraits.fgSampleRadius(Mr, &min, &max);
        GC.KeepAlive(this);
        return new MentalRayRenderSettingsTraitsDoubleRangeParameter(min, max);
      }
      set { OdGiMentalRayRenderSettingsTraits.setFGSampleRadius(Mr, value.Minimum, value.Maximum); GC.KeepAlive(this); }
    }

    public override unsafe MentalRayRenderSettingsTraitsBoolParameter FGSampleRadiusState
    {
      get
      {
        bool min; bool max; bool pixels;
        OdGiMentalRayRenderSettingsTraits.fgSampleRadiusState(Mr, &min, &max, &pixels);
        GC.KeepAlive(this);
        return new MentalRayRenderSettingsTraitsBoolParameter(min, max, pixels);
      }
      // The setter calls setFGRadiusState while the getter calls fgSampleRadiusState; both carry
      // the same three flags in the same order.
      set { OdGiMentalRayRenderSettingsTraits.setFGRadiusState(Mr, value.Minimum, value.Maximum, value.Pixels); GC.KeepAlive(this); }
    }

    public override unsafe bool FinalGatheringEnabled
    {
      get { bool ret = OdGiMentalRayRenderSettingsTraits.finalGatheringEnabled(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setFinalGatheringEnabled(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe FinalGatheringMode FinalGatheringMode
    {
      get { FinalGatheringMode ret = (FinalGatheringMode)OdGiMentalRayRenderSettingsTraits2.finalGatheringMode(GetImpObj()); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits2.setFinalGatheringMode(GetImpObj(), (int)value); GC.KeepAlive(this); }
    }

    public override unsafe int GIPhotonsPerLight
    {
      get { int ret = OdGiMentalRayRenderSettingsTraits.giPhotonsPerLight(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setGIPhotonsPerLight(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe int GISampleCount
    {
      get { int ret = OdGiMentalRayRenderSettingsTraits.giSampleCount(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setGISampleCount(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe double GISampleRadius
    {
      get { double ret = OdGiMentalRayRenderSettingsTraits.giSampleRadius(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setGISampleRadius(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe bool GISampleRadiusEnabled
    {
      get { bool ret = OdGiMentalRayRenderSettingsTraits.giSampleRadiusEnabled(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setGISampleRadiusEnabled(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe bool GlobalIlluminationEnabled
    {
      get { bool ret = OdGiMentalRayRenderSettingsTraits.globalIlluminationEnabled(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setGlobalIlluminationEnabled(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe double LightLuminanceScale
    {
      get { double ret = OdGiMentalRayRenderSettingsTraits.lightLuminanceScale(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setLightLuminanceScale(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe bool MaterialEnabled
    {
      get { bool ret = OdGiRenderSettingsTraits.materialEnabled(Rs); GC.KeepAlive(this); return ret; }
      set { OdGiRenderSettingsTraits.setMaterialEnabled(Rs, value); GC.KeepAlive(this); }
    }

    public override unsafe int MemoryLimit
    {
      get { int ret = OdGiMentalRayRenderSettingsTraits.memoryLimit(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setMemoryLimit(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe double ModelScaleFactor
    {
      get { double ret = OdGiRenderSettingsTraits.modelScaleFactor(Rs); GC.KeepAlive(this); return ret; }
      set { OdGiRenderSettingsTraits.setModelScaleFactor(Rs, value); GC.KeepAlive(this); }
    }

    public override unsafe MentalRayRenderSettingsTraitsTraceParameter PhotonTraceDepth
    {
      get
      {
        int reflection; int refraction; int sum;
        // The engine fills all three depths through their addresses; the struct is then built from
        // them in the same order.
        OdGiMentalRayRenderSettingsTraits.photonTraceDepth(Mr, &reflection, &refraction, &sum);
        GC.KeepAlive(this);
        return new MentalRayRenderSettingsTraitsTraceParameter(reflection, refraction, sum);
      }
      set { OdGiMentalRayRenderSettingsTraits.setPhotonTraceDepth(Mr, value.Reflection, value.Refraction, value.Sum); GC.KeepAlive(this); }
    }

    public override unsafe IntPtr ProgressMonitor
    {
      get { IntPtr ret = (IntPtr)OdGiMentalRayRenderSettingsTraits.progressMonitor(Mr); GC.KeepAlive(this); return ret; }
      // ToPointer hands the raw address to the engine as it is; IntPtr.Zero passes a null pointer.
      set { OdGiMentalRayRenderSettingsTraits.setProgressMonitor(Mr, value.ToPointer()); GC.KeepAlive(this); }
    }

    public override unsafe MentalRayRenderSettingsTraitsTraceParameter RayTraceDepth
    {
      get
      {
        int reflection; int refraction; int sum;
        OdGiMentalRayRenderSettingsTraits.rayTraceDepth(Mr, &reflection, &refraction, &sum);
        GC.KeepAlive(this);
        return new MentalRayRenderSettingsTraitsTraceParameter(reflection, refraction, sum);
      }
      set { OdGiMentalRayRenderSettingsTraits.setRayTraceDepth(Mr, value.Reflection, value.Refraction, value.Sum); GC.KeepAlive(this); }
    }

    public override unsafe bool RayTraceEnabled
    {
      get { bool ret = OdGiMentalRayRenderSettingsTraits.rayTraceEnabled(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setRayTraceEnabled(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe MentalRayRenderSettingsTraitsIntegerRangeParameter Sampling
    {
      get
      {
        int min; int max;
        OdGiMentalRayRenderSettingsTraits.sampling(Mr, &min, &max);
        GC.KeepAlive(this);
        return new MentalRayRenderSettingsTraitsIntegerRangeParameter(min, max);
      }
      // Minimum and maximum go to the engine together, unchecked against each other.
      set { OdGiMentalRayRenderSettingsTraits.setSampling(Mr, value.Minimum, value.Maximum); GC.KeepAlive(this); }
    }

    public override unsafe MentalRayRenderSettingsTraitsFloatParameter SamplingContrastColor
    {
      get
      {
        float r; float g; float b; float a;
        // The engine fills the four channels through their addresses, in red, green, blue, alpha
        // order.
        OdGiMentalRayRenderSettingsTraits.samplingContrastColor(Mr, &r, &g, &b, &a);
        GC.KeepAlive(this);
        return new MentalRayRenderSettingsTraitsFloatParameter(r, g, b, a);
      }
      set { OdGiMentalRayRenderSettingsTraits.setSamplingContrastColor(Mr, value.Red, value.Green, value.Blue, value.Alpha); GC.KeepAlive(this); }
    }

    public override unsafe MentalRayRenderSettingsTraitsSamplingParameter SamplingFilter
    {
      get
      {
        int filter; double width; double height;
        OdGiMentalRayRenderSettingsTraits.samplingFilter(Mr, &filter, &width, &height);
        GC.KeepAlive(this);
        // The filter int is cast without a range check, so an unlisted number survives as a
        // FilterType value.
        return new MentalRayRenderSettingsTraitsSamplingParameter((FilterType)filter, width, height);
      }
      set { OdGiMentalRayRenderSettingsTraits.setSamplingFilter(Mr, (int)value.Filter, value.Width, value.Height); GC.KeepAlive(this); }
    }

    public override unsafe bool ShadowMapEnabled
    {
      get { bool ret = OdGiMentalRayRenderSettingsTraits.shadowMapEnabled(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setShadowMapEnabled(Mr, value); GC.KeepAlive(this); }
    }

    public override unsafe ShadowMode ShadowMode
    {
      get { ShadowMode ret = (ShadowMode)OdGiMentalRayRenderSettingsTraits.shadowMode(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setShadowMode(Mr, (int)value); GC.KeepAlive(this); }
    }

    public override unsafe double ShadowSamplingMultiplier
    {
      // A Traits2 setting, so it goes through this class's own GetImpObj rather than Mr.
      get { double ret = OdGiMentalRayRenderSettingsTraits2.shadowSamplingMultiplier(GetImpObj()); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits2.setShadowSamplingMultiplier(GetImpObj(), value); GC.KeepAlive(this); }
    }

    public override unsafe bool ShadowsEnabled
    {
      // One of the common traits, so it is reached through the base-typed pointer Rs.
      get { bool ret = OdGiRenderSettingsTraits.shadowsEnabled(Rs); GC.KeepAlive(this); return ret; }
      set { OdGiRenderSettingsTraits.setShadowsEnabled(Rs, value); GC.KeepAlive(this); }
    }

    public override unsafe bool TextureSampling
    {
      get { bool ret = OdGiRenderSettingsTraits.textureSampling(Rs); GC.KeepAlive(this); return ret; }
      set { OdGiRenderSettingsTraits.setTextureSampling(Rs, value); GC.KeepAlive(this); }
    }

    public override unsafe TileOrder TileOrder
    {
      get { TileOrder ret = (TileOrder)OdGiMentalRayRenderSettingsTraits.tileOrder(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setTileOrder(Mr, (int)value); GC.KeepAlive(this); }
    }

    public override unsafe int TileSize
    {
      get { int ret = OdGiMentalRayRenderSettingsTraits.tileSize(Mr); GC.KeepAlive(this); return ret; }
      set { OdGiMentalRayRenderSettingsTraits.setTileSize(Mr, value); GC.KeepAlive(this); }
    }
  }
}
