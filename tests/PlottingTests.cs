using System;
using System.Globalization;
using System.IO;
using LanlaZa.PlottingServices;
using Teigha.Geometry;
using Xunit;

namespace Tests;

public class PlottingTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test opens its own document and temp file and
    /// Dispose removes them.
    /// </summary>
    private readonly Host.HostDocument m_document = Host.HostApplication.Open("Plotted.dwg");
    private readonly string m_file = Path.GetTempFileName();

    public PlottingTests()
    {
        // The layout holds this one line, so every plotted page counts one entity.
        m_document.Database.Entities.Add(new Host.DbLine(new Host.Point3(0, 0, 0), new Host.Point3(3, 4, 0)));
    }

    public void Dispose()
    {
        Host.HostApplication.Close(m_document);
        File.Delete(m_file);
    }

    private static PlotInfo ValidatedInfo(MatchingPolicy policy = MatchingPolicy.MatchDisabled, int threshold = 25)
    {
        PlotInfo info = PlotFactory.CreatePlotInfo();
        PlotInfoValidator validator = PlotFactory.CreatePlotInfoValidator();
        validator.MediaMatchingPolicy = policy;
        validator.MediaMatchingThreshold = threshold;
        // Only validated info is accepted by BeginDocument.
        validator.Validate(info);
        return info;
    }

    /// <summary>Plots the given number of pages, calling back after each page.</summary>
    private void Plot(PlotInfo info, PlotProgressDialog dialog, int pages, Action<int> afterPage = null)
    {
        using PlotEngine engine = PlotFactory.CreatePublishEngine();
        engine.BeginPlot(dialog, null);
        Assert.Equal(ProcessPlotState.ForegroundPlotting, PlotFactory.ProcessPlotState);
        engine.BeginDocument(info, m_document.Name, null, 1, true, m_file);
        for (int page = 1; page <= pages; page++)
        {
            using PlotPageInfo pageInfo = PlotFactory.CreatePlotPageInfo();
            // The third argument is true only on the last page.
            engine.BeginPage(pageInfo, info, page == pages, null);
            engine.BeginGenerateGraphics(null);
            engine.EndGenerateGraphics(null);
            engine.EndPage(null);
            Assert.Equal(1, pageInfo.EntityCount);
            afterPage?.Invoke(page);
        }
        engine.EndDocument(null);
        engine.EndPlot(null);
    }

    [Fact]
    public void APlotWritesTheLayoutsLinesToTheFileNamedByThePlot()
    {
        using PlotInfo info = ValidatedInfo();
        using PlotProgressDialog dialog = PlotFactory.CreatePlotProgressDialog(false, 1, true);
        Plot(info, dialog, 1);

        Assert.Equal(ProcessPlotState.NotPlotting, PlotFactory.ProcessPlotState);
        string output = File.ReadAllText(m_file);
        Assert.Contains("Page 1: Model on ANSI A (8.50 x 11.00 Inches)", output);
        Assert.Contains("AcDbLine (0,0,0) (3,4,0)", output);
    }

    [Fact]
    public void OnlyAValidatedInfoPlotsAndAPaperOffTheDeviceMatchesOnlyWithinTheThreshold()
    {
        using PlotInfo unvalidated = PlotFactory.CreatePlotInfo();
        Assert.False(unvalidated.IsValidated);
        using PlotEngine engine = PlotFactory.CreatePublishEngine();
        Assert.Throws<InvalidOperationException>(() => engine.BeginDocument(unvalidated, m_document.Name, null, 1, true, m_file));

        using PlotInfo exact = ValidatedInfo();
        Assert.True(exact.IsValidated);
        // The 8.4 x 11 paper differs from the device's 8.5 x 11. With matching off, or on with
        // threshold 0, validation throws; the default threshold of 25 accepts it.
        Host.PlotDevice.LayoutOf(m_document).Paper = new Host.PlotMedia("Custom (8.40 x 11.00 Inches)", 8.4, 11);
        Assert.Throws<InvalidOperationException>(() => ValidatedInfo());
        Assert.Throws<InvalidOperationException>(() => ValidatedInfo(MatchingPolicy.MatchEnabled, 0));
        using PlotInfo matched = ValidatedInfo(MatchingPolicy.MatchEnabled);
        Assert.True(matched.IsValidated);
        Assert.True(matched.IsCompatibleDocument(exact));
        var bounds = new MediaBounds(new Point2d(8.5, 11), new Point2d(0.25, 0.25), new Point2d(8.25, 10.75));
        Assert.Equal("((8.5,11),(0.25,0.25),(8.25,10.75))", bounds.ToString(CultureInfo.InvariantCulture));
    }

    [Fact]
    public void TheDialogKeepsAMessageAtEachIndexAndRejectsOthers()
    {
        using PlotProgressDialog dialog = PlotFactory.CreatePlotProgressDialog(false, 1, true);
        foreach (PlotMessageIndex index in Enum.GetValues(typeof(PlotMessageIndex)))
            dialog[index] = "Message " + index;

        Assert.Equal("Message DialogTitle", dialog.get_Item(PlotMessageIndex.DialogTitle));
        Assert.Equal("Message MessageCancelingCurrentSheet", dialog[PlotMessageIndex.MessageCancelingCurrentSheet]);
        // An index outside the enum's named values is refused.
        Assert.Throws<InvalidOperationException>(() => dialog.set_Item((PlotMessageIndex)8, "Out of range"));
    }

    [Fact]
    public void EachPageTakesItsShareOfThePlotRangeAndFillsTheSheetRange()
    {
        using PlotInfo info = ValidatedInfo();
        using PlotProgressDialog dialog = PlotFactory.CreatePlotProgressDialog(false, 2, true);
        // A plot range of 200 over two pages moves the plot position 100 per page.
        dialog.UpperPlotProgressRange = 200;
        dialog.LowerSheetProgressRange = 10;
        // The sheet range's upper bound must exceed its lower bound of 10, and the position cannot
        // pass the upper range of 200.
        Assert.Throws<ArgumentOutOfRangeException>(() => dialog.UpperSheetProgressRange = 10);
        Assert.Throws<ArgumentOutOfRangeException>(() => dialog.PlotProgressPos = 201);

        Plot(info, dialog, 2, page =>
        {
            Assert.Equal(100 * page, dialog.PlotProgressPos);
            // Each sheet fills its range to 100.
            Assert.Equal(100, dialog.SheetProgressPos);
        });
        Assert.Equal(200, dialog.PlotProgressPos);
        Assert.Contains("End of page 2", File.ReadAllText(m_file));
    }
}
