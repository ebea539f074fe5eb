// Stand-in for the CAD program's plot device (not rebuilt): plots a drawing's one layout (its entities on a paper) page by page to a text file.
namespace Host;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

/// <summary>A paper: its name and size in inches.</summary>
public sealed class PlotMedia
{
    public PlotMedia(string name, double width, double height)
    {
        Name = name;
        Width = width;
        Height = height;
    }

    public string Name { get; }
    public double Width { get; }
    public double Height { get; }

    /// <summary>How far this paper's size is off the other's, in percent of the other's larger difference.</summary>
    public double PercentOff(PlotMedia other) => 100 * Math.Max(Math.Abs(Width - other.Width) / other.Width, Math.Abs(Height - other.Height) / other.Height);

    public override string ToString() => Name;
}

/// <summary>A drawing's layout: the drawing's entities on the paper it asks for.</summary>
public sealed class PlotLayout : RxObject
{
    public PlotLayout(HostDocument document)
        : base("AcDbLayout")
    {
        Document = document;
    }

    public HostDocument Document { get; }
    public string Name => "Model";
    public PlotMedia Paper { get; set; } = PlotDevice.Media[0];
}

public sealed class PlotInfo : RxObject
{
    public PlotInfo(PlotLayout layout)
        : base("IcPlPlotInfo")
    {
        Layout = layout;
    }

    private object m_overrideSettings;
    private object m_deviceOverride;

    public PlotLayout Layout { get; }

    /// <summary>An override undoes the validation.</summary>
    public object OverrideSettings
    {
        get => m_overrideSettings;
        set { m_overrideSettings = value; Media = null; }
    }

    public object DeviceOverride
    {
        get => m_deviceOverride;
        set { m_deviceOverride = value; Media = null; }
    }

    /// <summary>The device's media the layout's paper was matched to; null until validated.</summary>
    public PlotMedia Media { get; set; }
    public bool Validated => Media != null;
    /// <summary>What validation merged: 1 (kPlotCfgName) when a device override was applied.</summary>
    public uint MergeStatus { get; set; }

    /// <summary>Two plot infos go in one document when they plot on the same device and media.</summary>
    public bool IsCompatible(PlotInfo other) => DeviceOverride == other.DeviceOverride && Media == other.Media;
}

public sealed class PlotInfoValidator : RxObject
{
    public const int MatchDisabled = 1;

    public PlotInfoValidator()
        : base("IcPlPlotInfoValidator")
    {
    }

    public uint DimensionalWeight { get; set; } = 1;
    public uint MediaBoundsWeight { get; set; } = 1;
    public uint MediaGroupWeight { get; set; } = 2;
    public int MediaMatchingPolicy { get; set; } = MatchDisabled;
    public uint MediaMatchingThreshold { get; set; } = 25;
    public uint PrintableBoundsWeight { get; set; } = 1;
    public uint SheetDimensionalWeight { get; set; } = 8;
    public uint SheetMediaGroupWeight { get; set; } = 4;

    /// <summary>Finds the device's media for the layout's paper: the one of its name, or with matching on, the nearest within the threshold.</summary>
    public void Validate(PlotInfo info)
    {
        PlotMedia paper = info.Layout.Paper;
        PlotMedia media = PlotDevice.Media.FirstOrDefault(m => m.Name == paper.Name);
        if (media == null && MediaMatchingPolicy != MatchDisabled)
            media = PlotDevice.Media.Where(m => m.PercentOff(paper) <= MediaMatchingThreshold).OrderBy(m => m.PercentOff(paper)).FirstOrDefault();
        info.Media = media ?? throw new InvalidOperationException(PlotDevice.Name + " has no media for " + paper.Name + ".");
        info.MergeStatus = info.DeviceOverride != null ? 1u : 0u;
    }
}

public sealed class PlotPageInfo : RxObject
{
    public PlotPageInfo()
        : base("IcPlPlotPageInfo")
    {
    }

    public List<DbEntity> Entities { get; } = new List<DbEntity>();
    public int Count(string className) => Entities.Count(e => e.ClassName == className);

    /// <summary>0, as displayed: the layout has no shaded viewports.</summary>
    public int ShadedViewportType => 0;
}

/// <summary>The plot progress dialog: its messages, and the ranges and positions of the plot and of the sheet.</summary>
public sealed class PlotProgressDialog : RxObject
{
    public PlotProgressDialog(bool isPreview, int numberOfSheets, bool showCancelSheetButton)
        : base("IcPlPlotProgressDialog")
    {
        NumberOfSheets = numberOfSheets;
    }

    public int NumberOfSheets { get; }
    public string[] Messages { get; } = Enumerable.Repeat("", 8).ToArray();
    public int[] PlotRange { get; private set; } = { 0, 100 };
    public int[] SheetRange { get; private set; } = { 0, 100 };
    public int PlotPos { get; private set; }
    public int SheetPos { get; private set; }

    public bool SetMessage(int index, string message)
    {
        if (index < 0 || index >= Messages.Length)
            return false;
        Messages[index] = message;
        return true;
    }

    public void SetPlotRange(int lower, int upper) => PlotRange = Range(lower, upper);
    public void SetSheetRange(int lower, int upper) => SheetRange = Range(lower, upper);
    public void SetPlotPos(int pos) => PlotPos = Position(pos, PlotRange);
    public void SetSheetPos(int pos) => SheetPos = Position(pos, SheetRange);

    private static int[] Range(int lower, int upper) =>
        lower < upper ? new[] { lower, upper } : throw new ArgumentOutOfRangeException(nameof(lower), "The lower end of a progress range must be below its upper end.");

    private static int Position(int pos, int[] range) =>
        pos >= range[0] && pos <= range[1] ? pos : throw new ArgumentOutOfRangeException(nameof(pos), "A progress position must lie in its range.");
}

public sealed class PlotConfigInfo : RxObject
{
    public PlotConfigInfo()
        : base("IcPlPlotConfigInfo")
    {
    }

    public int DeviceType { get; set; } = -1;
}

/// <summary>A plot engine: runs one plot at a time on the device, a document a file, a page a section of it.</summary>
public sealed class PlotEngine : RxObject
{
    private PlotProgressDialog m_progress;
    private TextWriter m_output;
    private PlotPageInfo m_page;
    private int m_pages;

    public PlotEngine()
        : base("IcPlPlotEngine")
    {
    }

    /// <summary>The device plots in the foreground and has no packager.</summary>
    public bool IsBackgroundPackaging => false;

    public void BeginPlot(PlotProgressDialog progress)
    {
        m_progress = progress;
        m_progress?.SetPlotPos(m_progress.PlotRange[0]);
        PlotDevice.Plotting = this;
    }

    public void BeginDocument(PlotInfo info, string documentName, int copies, bool plotToFile, string fileName)
    {
        CheckValidated(info);
        m_output = new StreamWriter(plotToFile ? fileName : documentName + ".plt");
        m_output.WriteLine("Plot of " + documentName + " on " + PlotDevice.Name + ", copies: " + copies);
        m_pages = 0;
    }

    public void BeginPage(PlotPageInfo page, PlotInfo info, bool lastPage)
    {
        CheckValidated(info);
        m_page = page;
        m_page.Entities.Clear();
        m_page.Entities.AddRange(info.Layout.Document.Database.Entities);
        m_progress?.SetSheetPos(m_progress.SheetRange[0]);
        m_output.WriteLine(FormattableString.Invariant($"Page {++m_pages}: {info.Layout.Name} on {info.Media.Name} ({info.Media.Width} x {info.Media.Height} in)"));
    }

    public void BeginGenerateGraphics()
    {
    }

    public void EndGenerateGraphics()
    {
        foreach (DbEntity entity in m_page.Entities)
            m_output.WriteLine(entity is DbCurve curve ? curve.ClassName + " " + curve.StartPoint + " " + curve.EndPoint : entity.ClassName);
    }

    public void EndPage()
    {
        m_output.WriteLine("End of page " + m_pages);
        if (m_progress == null)
            return;
        m_progress.SetSheetPos(m_progress.SheetRange[1]);
        int share = (m_progress.PlotRange[1] - m_progress.PlotRange[0]) / Math.Max(m_progress.NumberOfSheets, 1);
        m_progress.SetPlotPos(Math.Min(m_progress.PlotPos + share, m_progress.PlotRange[1]));
    }

    public void EndDocument()
    {
        m_output.Dispose();
        m_output = null;
    }

    public void EndPlot()
    {
        m_progress?.SetPlotPos(m_progress.PlotRange[1]);
        Destroy();
    }

    /// <summary>Ends the engine's work: an open output is closed and the device stops plotting.</summary>
    public void Destroy()
    {
        m_output?.Dispose();
        m_output = null;
        if (PlotDevice.Plotting == this)
            PlotDevice.Plotting = null;
    }

    private static void CheckValidated(PlotInfo info)
    {
        if (!info.Validated)
            throw new InvalidOperationException("The plot info is not validated.");
    }
}

/// <summary>The host's one plot device, its media, and the layouts of the open drawings.</summary>
public static class PlotDevice
{
    private static readonly ConditionalWeakTable<HostDocument, PlotLayout> s_layouts = new ConditionalWeakTable<HostDocument, PlotLayout>();

    public static string Name => "Host Plot Device";

    public static PlotMedia[] Media { get; } =
    {
        new PlotMedia("ANSI A (8.50 x 11.00 Inches)", 8.5, 11),
        new PlotMedia("ANSI B (11.00 x 17.00 Inches)", 11, 17),
        new PlotMedia("ISO A4 (210.00 x 297.00 MM)", 8.27, 11.69),
        new PlotMedia("ISO A3 (297.00 x 420.00 MM)", 11.69, 16.54),
    };

    /// <summary>The engine plotting now, or null.</summary>
    public static PlotEngine Plotting { get; set; }

    /// <summary>The process plot state: 0 not plotting, 2 plotting in the foreground (the device has no background plotting).</summary>
    public static int State => Plotting != null ? 2 : 0;

    public static PlotLayout LayoutOf(HostDocument document) => s_layouts.GetValue(document, d => new PlotLayout(d));
}
