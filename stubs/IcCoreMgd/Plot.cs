// Stand-in for the CAD program's plotting natives (IcPlPlotEngine, IcPlPlotInfo, IcPlPlotPageInfo, IcPlPlotInfoValidator,
// IcPlPlotConfigInfo) that IcCoreMgd calls (not rebuilt): the stand-in has no plotting yet.
using System;

internal static unsafe partial class Module1
{
    // IcPlPlotEngine: beginGenerateGraphics, beginPage, destroy, endDocument, endGenerateGraphics, endPage, endPlot, isBackgroundPackaging.
    internal static void iec(IcPlPlotEngine* engine, object parameters) => throw new NotImplementedException("Plotting");

    internal static void ieb(IcPlPlotEngine* engine, IcPlPlotPageInfo* pageInfo, IcPlPlotInfo* plotInfo, bool lastPage, object parameters) =>
        throw new NotImplementedException("Plotting");

    internal static void idz(IcPlPlotEngine* engine) => throw new NotImplementedException("Plotting");

    internal static void idy(IcPlPlotEngine* engine, object parameters) => throw new NotImplementedException("Plotting");

    internal static void idx(IcPlPlotEngine* engine, object parameters) => throw new NotImplementedException("Plotting");

    internal static void idw(IcPlPlotEngine* engine, void* parameters) => throw new NotImplementedException("Plotting");

    internal static void idv(IcPlPlotEngine* engine, object parameters) => throw new NotImplementedException("Plotting");

    internal static bool idu(IcPlPlotEngine* engine) => throw new NotImplementedException("Plotting");

    // IcPlPlotInfo: isCompatibleDocument, setDeviceOverride, isValidated, mergeStatus, setOverrideSettings.
    internal static bool ieu(IcPlPlotInfo* info, IcPlPlotInfo* other) => throw new NotImplementedException("Plotting");

    internal static void ies(IcPlPlotInfo* info, IcPlPlotConfig* config) => throw new NotImplementedException("Plotting");

    internal static bool ier(IcPlPlotInfo* info) => throw new NotImplementedException("Plotting");

    internal static uint ien(IcPlPlotInfo* info) => throw new NotImplementedException("Plotting");

    internal static void iel(IcPlPlotInfo* info, OdDbPlotSettings* settings) => throw new NotImplementedException("Plotting");

    // IcPlPlotPageInfo: entityCount, gradientCount, oleObjectCount, rasterCount, shadedViewportType; and its destructor.
    internal static int ifr(IcPlPlotPageInfo* info) => throw new NotImplementedException("Plotting");

    internal static int ifq(IcPlPlotPageInfo* info) => throw new NotImplementedException("Plotting");

    internal static int ifp(IcPlPlotPageInfo* info) => throw new NotImplementedException("Plotting");

    internal static int ifo(IcPlPlotPageInfo* info) => throw new NotImplementedException("Plotting");

    internal static int ifn(IcPlPlotPageInfo* info) => throw new NotImplementedException("Plotting");

    internal static void ifs(IcPlPlotPageInfo* info) => throw new NotImplementedException("Plotting");

    // IcPlPlotInfoValidator: the weights, the matching threshold and the media matching policy (get/set pairs).
    internal static uint ifl(IcPlPlotInfoValidator* validator) => throw new NotImplementedException("Plotting");

    internal static void ifk(IcPlPlotInfoValidator* validator, uint value) => throw new NotImplementedException("Plotting");

    internal static uint ifj(IcPlPlotInfoValidator* validator) => throw new NotImplementedException("Plotting");

    internal static void ifi(IcPlPlotInfoValidator* validator, uint value) => throw new NotImplementedException("Plotting");

    internal static uint ifh(IcPlPlotInfoValidator* validator) => throw new NotImplementedException("Plotting");

    internal static void ifg(IcPlPlotInfoValidator* validator, uint value) => throw new NotImplementedException("Plotting");

    internal static IcPlPlotInfoValidator.MatchingPolicy iff(IcPlPlotInfoValidator* validator) => throw new NotImplementedException("Plotting");

    internal static void ife(IcPlPlotInfoValidator* validator, IcPlPlotInfoValidator.MatchingPolicy policy) => throw new NotImplementedException("Plotting");

    internal static uint ifd(IcPlPlotInfoValidator* validator) => throw new NotImplementedException("Plotting");

    internal static void ifc(IcPlPlotInfoValidator* validator, uint value) => throw new NotImplementedException("Plotting");

    internal static uint ifb(IcPlPlotInfoValidator* validator) => throw new NotImplementedException("Plotting");

    internal static void ifa(IcPlPlotInfoValidator* validator, uint value) => throw new NotImplementedException("Plotting");

    internal static uint iez(IcPlPlotInfoValidator* validator) => throw new NotImplementedException("Plotting");

    internal static void iey(IcPlPlotInfoValidator* validator, uint value) => throw new NotImplementedException("Plotting");

    internal static uint iex(IcPlPlotInfoValidator* validator) => throw new NotImplementedException("Plotting");

    internal static void iew(IcPlPlotInfoValidator* validator, uint value) => throw new NotImplementedException("Plotting");

    // IcPlPlotConfigInfo: deviceType / setDeviceType.
    internal static IcPlPlotConfigInfo.DeviceType img(IcPlPlotConfigInfo* info) => throw new NotImplementedException("Plotting");

    internal static void imf(IcPlPlotConfigInfo* info, IcPlPlotConfigInfo.DeviceType type) => throw new NotImplementedException("Plotting");
}
