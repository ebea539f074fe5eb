// Stand-in for the CAD program's plotting natives (IcPlPlotEngine, IcPlPlotInfo, IcPlPlotPageInfo, IcPlPlotInfoValidator,
// IcPlPlotConfigInfo) that IcCoreMgd calls (not rebuilt): each forwards to the Host's plot device.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Host;

internal static unsafe partial class Module1
{
    // ~IcPlPlotPageInfo.
    internal static void DestroyPlotPageInfo(IcPlPlotPageInfo* info) => DestroyRxObject((OdRxObject*)info);
}

// IcPlPlotFactory: the process plot state (0 not plotting, 2 in the foreground) and the objects it makes, each for the current drawing.
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal unsafe partial struct IcPlPlotFactory
{
    internal static int processPlotState() => PlotDevice.State;

    internal static IcPlPlotEngine* createPublishEngine() => (IcPlPlotEngine*)new PlotEngine().Pointer;

    internal static IcPlPlotInfo* createPlotInfo() => (IcPlPlotInfo*)new PlotInfo(PlotDevice.LayoutOf(HostApplication.Current)).Pointer;

    internal static IcPlPlotPageInfo* createPlotPageInfo() => (IcPlPlotPageInfo*)new PlotPageInfo().Pointer;

    internal static IcPlPlotProgressDialog* createPlotProgressDialog(bool isPreview, int numberOfSheets, bool showCancelSheetButton) =>
        (IcPlPlotProgressDialog*)new PlotProgressDialog(isPreview, numberOfSheets, showCancelSheetButton).Pointer;

    internal static IcPlPlotInfoValidator* createPlotInfoValidator() => (IcPlPlotInfoValidator*)new PlotInfoValidator().Pointer;
}

internal unsafe partial struct IcPlPlotEngine
{
    internal static void beginGenerateGraphics(IcPlPlotEngine* engine, object parameters) => Objects.Get<PlotEngine>(engine).BeginGenerateGraphics();

    internal static void beginPage(IcPlPlotEngine* engine, IcPlPlotPageInfo* pageInfo, IcPlPlotInfo* plotInfo, bool lastPage, object parameters) =>
        Objects.Get<PlotEngine>(engine).BeginPage(Objects.Get<PlotPageInfo>(pageInfo), Objects.Get<PlotInfo>(plotInfo), lastPage);

    internal static void destroy(IcPlPlotEngine* engine) => Objects.Get<PlotEngine>(engine).Destroy();

    internal static void endDocument(IcPlPlotEngine* engine, object parameters) => Objects.Get<PlotEngine>(engine).EndDocument();

    internal static void endGenerateGraphics(IcPlPlotEngine* engine, object parameters) => Objects.Get<PlotEngine>(engine).EndGenerateGraphics();

    internal static void endPage(IcPlPlotEngine* engine, void* parameters) => Objects.Get<PlotEngine>(engine).EndPage();

    internal static void endPlot(IcPlPlotEngine* engine, object parameters) => Objects.Get<PlotEngine>(engine).EndPlot();

    internal static bool isBackgroundPackaging(IcPlPlotEngine* engine) => Objects.Get<PlotEngine>(engine).IsBackgroundPackaging;

    internal static void beginPlot(IcPlPlotEngine* engine, IcPlPlotProgress* progress) =>
        Objects.Get<PlotEngine>(engine).BeginPlot(Objects.Get<PlotProgressDialog>(progress));

    internal static void beginDocument(IcPlPlotEngine* engine, IcPlPlotInfo* info, string documentName, int copies, bool plotToFile, string fileName) =>
        Objects.Get<PlotEngine>(engine).BeginDocument(Objects.Get<PlotInfo>(info), documentName, copies, plotToFile, fileName);
}

// IcPlPlotInfoValidator: the weights, the matching threshold and the media matching policy (get/set pairs), and validate.
internal unsafe partial struct IcPlPlotInfoValidator
{
    internal static uint dimensionalWeight(IcPlPlotInfoValidator* validator) => Objects.Get<PlotInfoValidator>(validator).DimensionalWeight;

    internal static void setDimensionalWeight(IcPlPlotInfoValidator* validator, uint value) => Objects.Get<PlotInfoValidator>(validator).DimensionalWeight = value;

    internal static uint mediaBoundsWeight(IcPlPlotInfoValidator* validator) => Objects.Get<PlotInfoValidator>(validator).MediaBoundsWeight;

    internal static void setMediaBoundsWeight(IcPlPlotInfoValidator* validator, uint value) => Objects.Get<PlotInfoValidator>(validator).MediaBoundsWeight = value;

    internal static uint mediaGroupWeight(IcPlPlotInfoValidator* validator) => Objects.Get<PlotInfoValidator>(validator).MediaGroupWeight;

    internal static void setMediaGroupWeight(IcPlPlotInfoValidator* validator, uint value) => Objects.Get<PlotInfoValidator>(validator).MediaGroupWeight = value;

    internal static IcPlPlotInfoValidator.MatchingPolicy mediaMatchingPolicy(IcPlPlotInfoValidator* validator) => (IcPlPlotInfoValidator.MatchingPolicy)Objects.Get<PlotInfoValidator>(validator).MediaMatchingPolicy;

    internal static void setMediaMatchingPolicy(IcPlPlotInfoValidator* validator, IcPlPlotInfoValidator.MatchingPolicy policy) => Objects.Get<PlotInfoValidator>(validator).MediaMatchingPolicy = (int)policy;

    internal static uint mediaMatchingThreshold(IcPlPlotInfoValidator* validator) => Objects.Get<PlotInfoValidator>(validator).MediaMatchingThreshold;

    internal static void setMediaMatchingThreshold(IcPlPlotInfoValidator* validator, uint value) => Objects.Get<PlotInfoValidator>(validator).MediaMatchingThreshold = value;

    internal static uint printableBoundsWeight(IcPlPlotInfoValidator* validator) => Objects.Get<PlotInfoValidator>(validator).PrintableBoundsWeight;

    internal static void setPrintableBoundsWeight(IcPlPlotInfoValidator* validator, uint value) => Objects.Get<PlotInfoValidator>(validator).PrintableBoundsWeight = value;

    internal static uint sheetDimensionalWeight(IcPlPlotInfoValidator* validator) => Objects.Get<PlotInfoValidator>(validator).SheetDimensionalWeight;

    internal static void setSheetDimensionalWeight(IcPlPlotInfoValidator* validator, uint value) => Objects.Get<PlotInfoValidator>(validator).SheetDimensionalWeight = value;

    internal static uint sheetMediaGroupWeight(IcPlPlotInfoValidator* validator) => Objects.Get<PlotInfoValidator>(validator).SheetMediaGroupWeight;

    internal static void setSheetMediaGroupWeight(IcPlPlotInfoValidator* validator, uint value) => Objects.Get<PlotInfoValidator>(validator).SheetMediaGroupWeight = value;

    internal static void validate(IcPlPlotInfoValidator* validator, IcPlPlotInfo* info) => Objects.Get<PlotInfoValidator>(validator).Validate(Objects.Get<PlotInfo>(info));
}

// IcPlPlotProgress: the ranges and positions of the plot and of the sheet.
internal unsafe partial struct IcPlPlotProgress
{
    internal static void getPlotProgressRange(IcPlPlotProgress* progress, int* lower, int* upper)
    {
        int[] range = Objects.Get<PlotProgressDialog>(progress).PlotRange;
        *lower = range[0];
        *upper = range[1];
    }

    internal static void setPlotProgressRange(IcPlPlotProgress* progress, int lower, int upper) => Objects.Get<PlotProgressDialog>(progress).SetPlotRange(lower, upper);

    internal static int plotProgressPos(IcPlPlotProgress* progress) => Objects.Get<PlotProgressDialog>(progress).PlotPos;

    internal static void setPlotProgressPos(IcPlPlotProgress* progress, int pos) => Objects.Get<PlotProgressDialog>(progress).SetPlotPos(pos);

    internal static void getSheetProgressRange(IcPlPlotProgress* progress, int* lower, int* upper)
    {
        int[] range = Objects.Get<PlotProgressDialog>(progress).SheetRange;
        *lower = range[0];
        *upper = range[1];
    }

    internal static void setSheetProgressRange(IcPlPlotProgress* progress, int lower, int upper) => Objects.Get<PlotProgressDialog>(progress).SetSheetRange(lower, upper);

    internal static int sheetProgressPos(IcPlPlotProgress* progress) => Objects.Get<PlotProgressDialog>(progress).SheetPos;

    internal static void setSheetProgressPos(IcPlPlotProgress* progress, int pos) => Objects.Get<PlotProgressDialog>(progress).SetSheetPos(pos);
}

// IcPlPlotProgressDialog: the message strings by PlotMSGIndex; setting one at an index out of range gives false.
internal unsafe partial struct IcPlPlotProgressDialog
{
    internal static string getPlotMsgString(IcPlPlotProgressDialog* dialog, int index) => Objects.Get<PlotProgressDialog>(dialog).Messages[index];

    internal static bool setPlotMsgString(IcPlPlotProgressDialog* dialog, int index, string message) => Objects.Get<PlotProgressDialog>(dialog).SetMessage(index, message);
}

// IcPlPlotInfo: isCompatibleDocument, setDeviceOverride, isValidated, mergeStatus, setOverrideSettings.
internal unsafe partial struct IcPlPlotInfo
{
    internal static bool isCompatibleDocument(IcPlPlotInfo* info, IcPlPlotInfo* other) => Objects.Get<PlotInfo>(info).IsCompatible(Objects.Get<PlotInfo>(other));

    internal static void setDeviceOverride(IcPlPlotInfo* info, IcPlPlotConfig* config) => Objects.Get<PlotInfo>(info).DeviceOverride = Objects.Get<RxObject>(config);

    internal static bool isValidated(IcPlPlotInfo* info) => Objects.Get<PlotInfo>(info).Validated;

    internal static uint mergeStatus(IcPlPlotInfo* info) => Objects.Get<PlotInfo>(info).MergeStatus;

    internal static void setOverrideSettings(IcPlPlotInfo* info, OdDbPlotSettings* settings) => Objects.Get<PlotInfo>(info).OverrideSettings = Objects.Get<RxObject>(settings);
}

// IcPlPlotPageInfo: entityCount, gradientCount, oleObjectCount, rasterCount, shadedViewportType.
internal unsafe partial struct IcPlPlotPageInfo
{
    internal static int entityCount(IcPlPlotPageInfo* info) => Objects.Get<PlotPageInfo>(info).Entities.Count;

    /// <summary>
    /// This stub counts every AcDbHatch as a gradient, pattern and solid hatches included, while
    /// the plot API's gradientCount counts only hatches filled with a gradient.
    /// </summary>
    internal static int gradientCount(IcPlPlotPageInfo* info) => Objects.Get<PlotPageInfo>(info).Count("AcDbHatch");

    internal static int oleObjectCount(IcPlPlotPageInfo* info) => Objects.Get<PlotPageInfo>(info).Count("AcDbOle2Frame");

    internal static int rasterCount(IcPlPlotPageInfo* info) => Objects.Get<PlotPageInfo>(info).Count("AcDbRasterImage");

    internal static int shadedViewportType(IcPlPlotPageInfo* info) => Objects.Get<PlotPageInfo>(info).ShadedViewportType;
}

// IcPlPlotConfigInfo: deviceType / setDeviceType.
internal unsafe partial struct IcPlPlotConfigInfo
{
    internal static IcPlPlotConfigInfo.DeviceType deviceType(IcPlPlotConfigInfo* info) => (IcPlPlotConfigInfo.DeviceType)Objects.Get<PlotConfigInfo>(info).DeviceType;

    internal static void setDeviceType(IcPlPlotConfigInfo* info, IcPlPlotConfigInfo.DeviceType type) => Objects.Get<PlotConfigInfo>(info).DeviceType = (int)type;
}
