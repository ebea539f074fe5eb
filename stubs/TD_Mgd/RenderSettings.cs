// Stand-in for the DWG engine's render settings traits functions (not rebuilt): each forwards to stubs/Host, which keeps
// the values by name; enum values go across as their ints.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Host;

internal static unsafe class RenderTraits
{
    internal static GiMentalRayRenderSettingsTraits Of(void* traits) => Objects.Get<GiMentalRayRenderSettingsTraits>(traits);
}

internal unsafe partial struct OdGiRenderSettingsTraits
{
    internal static bool materialEnabled(OdGiRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("materialEnabled");
    internal static void setMaterialEnabled(OdGiRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("materialEnabled", enabled);
    internal static bool textureSampling(OdGiRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("textureSampling");
    internal static void setTextureSampling(OdGiRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("textureSampling", enabled);
    internal static bool backFacesEnabled(OdGiRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("backFacesEnabled");
    internal static void setBackFacesEnabled(OdGiRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("backFacesEnabled", enabled);
    internal static bool shadowsEnabled(OdGiRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("shadowsEnabled");
    internal static void setShadowsEnabled(OdGiRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("shadowsEnabled", enabled);
    internal static bool diagnosticBackgroundEnabled(OdGiRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("diagnosticBackgroundEnabled");
    internal static void setDiagnosticBackgroundEnabled(OdGiRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("diagnosticBackgroundEnabled", enabled);
    internal static double modelScaleFactor(OdGiRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<double>("modelScaleFactor");
    internal static void setModelScaleFactor(OdGiRenderSettingsTraits* pThis, double factor) => RenderTraits.Of(pThis).Set("modelScaleFactor", factor);
}

internal unsafe partial struct OdGiMentalRayRenderSettingsTraits
{
    internal static void sampling(OdGiMentalRayRenderSettingsTraits* pThis, int* min, int* max) => (*min, *max) = RenderTraits.Of(pThis).Get<(int, int)>("sampling");
    internal static void setSampling(OdGiMentalRayRenderSettingsTraits* pThis, int min, int max) => RenderTraits.Of(pThis).Set("sampling", (min, max));
    internal static void samplingFilter(OdGiMentalRayRenderSettingsTraits* pThis, int* filter, double* width, double* height) => (*filter, *width, *height) = RenderTraits.Of(pThis).Get<(int, double, double)>("samplingFilter");
    internal static void setSamplingFilter(OdGiMentalRayRenderSettingsTraits* pThis, int filter, double width, double height) => RenderTraits.Of(pThis).Set("samplingFilter", (filter, width, height));
    internal static void samplingContrastColor(OdGiMentalRayRenderSettingsTraits* pThis, float* r, float* g, float* b, float* a) => (*r, *g, *b, *a) = RenderTraits.Of(pThis).Get<(float, float, float, float)>("samplingContrastColor");
    internal static void setSamplingContrastColor(OdGiMentalRayRenderSettingsTraits* pThis, float r, float g, float b, float a) => RenderTraits.Of(pThis).Set("samplingContrastColor", (r, g, b, a));
    internal static int shadowMode(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("shadowMode");
    internal static void setShadowMode(OdGiMentalRayRenderSettingsTraits* pThis, int mode) => RenderTraits.Of(pThis).Set("shadowMode", mode);
    internal static bool shadowMapEnabled(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("shadowMapEnabled");
    internal static void setShadowMapEnabled(OdGiMentalRayRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("shadowMapEnabled", enabled);
    internal static bool rayTraceEnabled(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("rayTraceEnabled");
    internal static void setRayTraceEnabled(OdGiMentalRayRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("rayTraceEnabled", enabled);
    internal static void rayTraceDepth(OdGiMentalRayRenderSettingsTraits* pThis, int* reflection, int* refraction, int* sum) => (*reflection, *refraction, *sum) = RenderTraits.Of(pThis).Get<(int, int, int)>("rayTraceDepth");
    internal static void setRayTraceDepth(OdGiMentalRayRenderSettingsTraits* pThis, int reflection, int refraction, int sum) => RenderTraits.Of(pThis).Set("rayTraceDepth", (reflection, refraction, sum));
    internal static bool globalIlluminationEnabled(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("globalIlluminationEnabled");
    internal static void setGlobalIlluminationEnabled(OdGiMentalRayRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("globalIlluminationEnabled", enabled);
    internal static int giSampleCount(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("giSampleCount");
    internal static void setGISampleCount(OdGiMentalRayRenderSettingsTraits* pThis, int count) => RenderTraits.Of(pThis).Set("giSampleCount", count);
    internal static bool giSampleRadiusEnabled(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("giSampleRadiusEnabled");
    internal static void setGISampleRadiusEnabled(OdGiMentalRayRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("giSampleRadiusEnabled", enabled);
    internal static double giSampleRadius(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<double>("giSampleRadius");
    internal static void setGISampleRadius(OdGiMentalRayRenderSettingsTraits* pThis, double radius) => RenderTraits.Of(pThis).Set("giSampleRadius", radius);
    internal static int giPhotonsPerLight(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("giPhotonsPerLight");
    internal static void setGIPhotonsPerLight(OdGiMentalRayRenderSettingsTraits* pThis, int count) => RenderTraits.Of(pThis).Set("giPhotonsPerLight", count);
    internal static void photonTraceDepth(OdGiMentalRayRenderSettingsTraits* pThis, int* reflection, int* refraction, int* sum) => (*reflection, *refraction, *sum) = RenderTraits.Of(pThis).Get<(int, int, int)>("photonTraceDepth");
    internal static void setPhotonTraceDepth(OdGiMentalRayRenderSettingsTraits* pThis, int reflection, int refraction, int sum) => RenderTraits.Of(pThis).Set("photonTraceDepth", (reflection, refraction, sum));
    internal static bool finalGatheringEnabled(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("finalGatheringEnabled");
    internal static void setFinalGatheringEnabled(OdGiMentalRayRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("finalGatheringEnabled", enabled);
    internal static int fgRayCount(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("fgRayCount");
    internal static void setFGRayCount(OdGiMentalRayRenderSettingsTraits* pThis, int count) => RenderTraits.Of(pThis).Set("fgRayCount", count);
    internal static void fgSampleRadiusState(OdGiMentalRayRenderSettingsTraits* pThis, bool* min, bool* max, bool* pixels) => (*min, *max, *pixels) = RenderTraits.Of(pThis).Get<(bool, bool, bool)>("fgSampleRadiusState");
    internal static void setFGRadiusState(OdGiMentalRayRenderSettingsTraits* pThis, bool min, bool max, bool pixels) => RenderTraits.Of(pThis).Set("fgSampleRadiusState", (min, max, pixels));
    internal static void fgSampleRadius(OdGiMentalRayRenderSettingsTraits* pThis, double* min, double* max) => (*min, *max) = RenderTraits.Of(pThis).Get<(double, double)>("fgSampleRadius");
    internal static void setFGSampleRadius(OdGiMentalRayRenderSettingsTraits* pThis, double min, double max) => RenderTraits.Of(pThis).Set("fgSampleRadius", (min, max));
    internal static double lightLuminanceScale(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<double>("lightLuminanceScale");
    internal static void setLightLuminanceScale(OdGiMentalRayRenderSettingsTraits* pThis, double scale) => RenderTraits.Of(pThis).Set("lightLuminanceScale", scale);
    internal static int diagnosticMode(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("diagnosticMode");
    internal static void setDiagnosticMode(OdGiMentalRayRenderSettingsTraits* pThis, int mode) => RenderTraits.Of(pThis).Set("diagnosticMode", mode);
    internal static void diagnosticGridMode(OdGiMentalRayRenderSettingsTraits* pThis, int* mode, float* size) => (*mode, *size) = RenderTraits.Of(pThis).Get<(int, float)>("diagnosticGridMode");
    internal static void setDiagnosticGridMode(OdGiMentalRayRenderSettingsTraits* pThis, int mode, float size) => RenderTraits.Of(pThis).Set("diagnosticGridMode", (mode, size));
    internal static int diagnosticPhotonMode(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("diagnosticPhotonMode");
    internal static void setDiagnosticPhotonMode(OdGiMentalRayRenderSettingsTraits* pThis, int mode) => RenderTraits.Of(pThis).Set("diagnosticPhotonMode", mode);
    internal static int diagnosticBSPMode(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("diagnosticBSPMode");
    internal static void setDiagnosticBSPMode(OdGiMentalRayRenderSettingsTraits* pThis, int mode) => RenderTraits.Of(pThis).Set("diagnosticBSPMode", mode);
    internal static bool exportMIEnabled(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<bool>("exportMIEnabled");
    internal static void setExportMIEnabled(OdGiMentalRayRenderSettingsTraits* pThis, bool enabled) => RenderTraits.Of(pThis).Set("exportMIEnabled", enabled);
    internal static string exportMIFileName(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<string>("exportMIFileName") ?? "";
    internal static void setExportMIFileName(OdGiMentalRayRenderSettingsTraits* pThis, string fileName) => RenderTraits.Of(pThis).Set("exportMIFileName", fileName);
    internal static int tileSize(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("tileSize");
    internal static void setTileSize(OdGiMentalRayRenderSettingsTraits* pThis, int size) => RenderTraits.Of(pThis).Set("tileSize", size);
    internal static int tileOrder(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("tileOrder");
    internal static void setTileOrder(OdGiMentalRayRenderSettingsTraits* pThis, int order) => RenderTraits.Of(pThis).Set("tileOrder", order);
    internal static int memoryLimit(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<int>("memoryLimit");
    internal static void setMemoryLimit(OdGiMentalRayRenderSettingsTraits* pThis, int limit) => RenderTraits.Of(pThis).Set("memoryLimit", limit);
    internal static float energyMultiplier(OdGiMentalRayRenderSettingsTraits* pThis) => RenderTraits.Of(pThis).Get<float>("energyMultiplier");
    internal static void setEnergyMultiplier(OdGiMentalRayRenderSettingsTraits* pThis, float multiplier) => RenderTraits.Of(pThis).Set("energyMultiplier", multiplier);
    internal static void* progressMonitor(OdGiMentalRayRenderSettingsTraits* pThis) => (void*)RenderTraits.Of(pThis).Get<System.IntPtr>("progressMonitor");
    internal static void setProgressMonitor(OdGiMentalRayRenderSettingsTraits* pThis, void* monitor) => RenderTraits.Of(pThis).Set("progressMonitor", (System.IntPtr)monitor);
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe partial struct OdGiMentalRayRenderSettingsTraits2
{
    internal static int exposureType(OdGiMentalRayRenderSettingsTraits2* pThis) => RenderTraits.Of(pThis).Get<int>("exposureType");
    internal static void setExposureType(OdGiMentalRayRenderSettingsTraits2* pThis, int type) => RenderTraits.Of(pThis).Set("exposureType", type);
    internal static int finalGatheringMode(OdGiMentalRayRenderSettingsTraits2* pThis) => RenderTraits.Of(pThis).Get<int>("finalGatheringMode");
    internal static void setFinalGatheringMode(OdGiMentalRayRenderSettingsTraits2* pThis, int mode) => RenderTraits.Of(pThis).Set("finalGatheringMode", mode);
    internal static double shadowSamplingMultiplier(OdGiMentalRayRenderSettingsTraits2* pThis) => RenderTraits.Of(pThis).Get<double>("shadowSamplingMultiplier");
    internal static void setShadowSamplingMultiplier(OdGiMentalRayRenderSettingsTraits2* pThis, double multiplier) => RenderTraits.Of(pThis).Set("shadowSamplingMultiplier", multiplier);
}
