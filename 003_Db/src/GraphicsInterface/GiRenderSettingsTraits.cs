/*
 * Declares a three-level chain of abstract settings contracts. RenderSettingsTraits holds basic
 * render switches and a scale factor, MentalRayRenderSettingsTraits adds sampling, tracing,
 * illumination, diagnostic and export settings, and MentalRayRenderSettingsTraits2 adds exposure,
 * gathering mode and shadow sampling. None of these classes stores a value: every property is
 * abstract, so a concrete subclass must supply each getter and setter. One unmanaged pointer is
 * passed down through the protected internal constructors to NonEntityTraits, and each level
 * declares its own GetImpObj that views that pointer as its matching native type.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using static Teigha.Runtime.Interop;
using Teigha.GraphicsInterface;
namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Base of the chain; the Wrapper attribute tags it with the same native class name that
  /// GetImpObj casts to.
  /// </summary>
  [Wrapper("OdGiRenderSettingsTraits")]
  public abstract class RenderSettingsTraits : NonEntityTraits
  {
    #region Property BackFacesEnabled
    public abstract bool BackFacesEnabled 
    {
      // Bool accessors in these classes are marked to marshal as a single byte, zero for false and
      // nonzero for true, instead of the four-byte default used for bool.
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property DiagnosticBackgroundEnabled
    public abstract bool DiagnosticBackgroundEnabled 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property MaterialEnabled
    public abstract bool MaterialEnabled 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property ModelScaleFactor
    public abstract double ModelScaleFactor 
    {
      get;set;
}
    #endregion

    #region Property ShadowsEnabled
    public abstract bool ShadowsEnabled 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property TextureSampling
    public abstract bool TextureSampling 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Internals

    /// <summary>
    /// Casts the pointer held by the base wrapper to the native traits type without any type check,
    /// so it relies on the constructor having been given a pointer to a matching native object.
    /// </summary>
    internal unsafe OdGiRenderSettingsTraits * GetImpObj()
    {
      return (OdGiRenderSettingsTraits*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Constructor
    /// <summary>
    /// Passes the pointer and autoDelete flag unchanged to NonEntityTraits; protected internal
    /// limits construction to subclasses and this assembly.
    /// </summary>
    protected internal RenderSettingsTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    #endregion
  }
  /// <summary>
  /// Adds renderer-specific settings on top of RenderSettingsTraits; it still stores nothing, so
  /// each property here and each inherited one must be implemented by a concrete subclass.
  /// </summary>
  [Wrapper("OdGiMentalRayRenderSettingsTraits")]
  public abstract class MentalRayRenderSettingsTraits : RenderSettingsTraits
  {
    #region Property DiagnosticBSPMode
    public abstract DiagnosticBSPMode DiagnosticBSPMode 
    {
      get;set;
}
    #endregion

    #region Property DiagnosticGridMode
    /// <summary>
    /// Several settings, like this one, are typed as composite parameter classes instead of
    /// primitives, so their fields and ranges come from those types, not from this contract.
    /// </summary>
    public abstract MentalRayRenderSettingsTraitsDiagnosticGridModeParameter DiagnosticGridMode 
    {
      get;set;
}
    #endregion

    #region Property DiagnosticMode
    public abstract DiagnosticMode DiagnosticMode 
    {
      get;set;
}
    #endregion

    #region Property DiagnosticPhotonMode
    public abstract DiagnosticPhotonMode DiagnosticPhotonMode 
    {
      get;set;
}
    #endregion

    #region Property EnergyMultiplier
    /// <summary>
    /// The only float property in the chain; the other fractional settings are doubles.
    /// </summary>
    public abstract float EnergyMultiplier 
    {
      get;set;
}
    #endregion

    #region Property ExportMIEnabled
    public abstract bool ExportMIEnabled 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property ExportMIFileName
    public abstract string ExportMIFileName 
    {
      get;set;
}
    #endregion

    #region Property FGRayCount
    public abstract int FGRayCount 
    {
      get;set;
}
    #endregion

    #region Property FGSampleRadius
    public abstract MentalRayRenderSettingsTraitsDoubleRangeParameter FGSampleRadius 
    {
      get;set;
}
    #endregion

    #region Property FGSampleRadiusState
    public abstract MentalRayRenderSettingsTraitsBoolParameter FGSampleRadiusState 
    {
      get;set;
}
    #endregion

    #region Property FinalGatheringEnabled
    public abstract bool FinalGatheringEnabled 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property GIPhotonsPerLight
    public abstract int GIPhotonsPerLight 
    {
      get;set;
}
    #endregion

    #region Property GISampleCount
    public abstract int GISampleCount 
    {
      get;set;
}
    #endregion

    #region Property GISampleRadius
    public abstract double GISampleRadius 
    {
      get;set;
}
    #endregion

    #region Property GISampleRadiusEnabled
    public abstract bool GISampleRadiusEnabled 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property GlobalIlluminationEnabled
    public abstract bool GlobalIlluminationEnabled 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property LightLuminanceScale
    public abstract double LightLuminanceScale 
    {
      get;set;
}
    #endregion

    #region Property MemoryLimit
    public abstract int MemoryLimit 
    {
      get;set;
}
    #endregion

    #region Property PhotonTraceDepth
    public abstract MentalRayRenderSettingsTraitsTraceParameter PhotonTraceDepth 
    {
      get;set;
}
    #endregion

    #region Property ProgressMonitor
    /// <summary>
    /// Typed as a raw IntPtr, so the contract says nothing about what the address refers to or who
    /// frees it; implementers only get and set the value.
    /// </summary>
    public abstract IntPtr ProgressMonitor 
    {
      get;set;
}
    #endregion

    #region Property RayTraceDepth
    public abstract MentalRayRenderSettingsTraitsTraceParameter RayTraceDepth 
    {
      get;set;
}
    #endregion

    #region Property RayTraceEnabled
    public abstract bool RayTraceEnabled 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property Sampling
    public abstract MentalRayRenderSettingsTraitsIntegerRangeParameter Sampling 
    {
      get;set;
}
    #endregion

    #region Property SamplingContrastColor
    public abstract MentalRayRenderSettingsTraitsFloatParameter SamplingContrastColor 
    {
      get;set;
}
    #endregion

    #region Property SamplingFilter
    public abstract MentalRayRenderSettingsTraitsSamplingParameter SamplingFilter 
    {
      get;set;
}
    #endregion

    #region Property ShadowMapEnabled
    public abstract bool ShadowMapEnabled 
    {
      [return: MarshalAs(UnmanagedType.U1)]get;
      [param: MarshalAs(UnmanagedType.U1)]set;
}
    #endregion

    #region Property ShadowMode
    public abstract ShadowMode ShadowMode 
    {
      get;set;
}
    #endregion

    #region Property TileOrder
    public abstract TileOrder TileOrder 
    {
      get;set;
}
    #endregion

    #region Property TileSize
    public abstract int TileSize 
    {
      get;set;
}
    #endregion

    #region Internals

    /// <summary>
    /// Hides the base GetImpObj and views the same stored pointer as the derived native type; which
    /// method a caller reaches depends on the static type of its reference.
    /// </summary>
    internal unsafe OdGiMentalRayRenderSettingsTraits * GetImpObj()
    {
      return (OdGiMentalRayRenderSettingsTraits*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Constructor
    protected internal MentalRayRenderSettingsTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    #endregion
  }
}
namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Third level of the chain, declared in a second block of the same namespace as the classes
  /// above.
  /// </summary>
  [Wrapper("OdGiMentalRayRenderSettingsTraits2")]
  public abstract class MentalRayRenderSettingsTraits2 : MentalRayRenderSettingsTraits
  {
    #region Property ExposureType
    public abstract ExposureType ExposureType 
    {
      get;set;
}
    #endregion

    #region Property FinalGatheringMode
    public abstract FinalGatheringMode FinalGatheringMode 
    {
      get;set;
}
    #endregion

    #region Property ShadowSamplingMultiplier
    public abstract double ShadowSamplingMultiplier 
    {
      get;set;
}
    #endregion

    #region Internals

    /// <summary>
    /// Same pattern as the levels above: casts the stored pointer to the newest native type and
    /// hides both inherited GetImpObj methods.
    /// </summary>
    internal unsafe OdGiMentalRayRenderSettingsTraits2 * GetImpObj()
    {
      return (OdGiMentalRayRenderSettingsTraits2*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Constructor
    protected internal MentalRayRenderSettingsTraits2(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    #endregion
  }
}
