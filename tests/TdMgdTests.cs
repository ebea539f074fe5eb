namespace Tests;

using System;
using Host;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Xunit;

public class WrappingTests
{
    [Fact]
    public void CreateWrapsAnEngineLineAsLineAndReadsItsPoints()
    {
        var engineLine = new DbLine(new Point3(0, 0, 0), new Point3(3, 4, 0));
        using var line = (Line)RXObject.Create(engineLine.Pointer, false);

        // This is a 3-4-5 triangle: the length is 5 and the angle is atan2(4, 3), about 0.927 rad.
        Assert.Equal(5.0, line.Length, 12);
        Assert.Equal(new Vector3d(3, 4, 0), line.Delta);
        Assert.Equal(Math.Atan2(4, 3), line.Angle, 12);
    }

    [Fact]
    public void DisposeDeletesTheEngineObjectOnlyWithAutoDelete()
    {
        var kept = new DbLine(new Point3(0, 0, 0), new Point3(1, 0, 0));
        // Without auto-delete, dispose leaves the count at 1. With it, the count drops to 0.
        RXObject.Create(kept.Pointer, false).Dispose();
        Assert.Equal(1, kept.RefCount);

        var deleted = new DbLine(new Point3(0, 0, 0), new Point3(1, 0, 0));
        RXObject.Create(deleted.Pointer, true).Dispose();
        Assert.Equal(0, deleted.RefCount);
    }

    [Fact]
    public void CreateRefusesAnEngineClassThatNoWrapperNames()
    {
        var engineEntity = new DbEntity("AcDbSomeCustomEntity");
        // An unknown engine class throws WrongObjectType instead of being wrapped.
        var exception = Assert.Throws<Teigha.Runtime.Exception>(() => RXObject.Create(engineEntity.Pointer, false));
        Assert.Equal(ErrorStatus.WrongObjectType, exception.ErrorStatus);
    }

    [Fact]
    public void LineAngleIsMeasuredCounterClockwiseInZeroToTwoPi()
    {
        var engineLine = new DbLine(new Point3(0, 0, 0), new Point3(0, -2, 0));
        using var line = (Line)RXObject.Create(engineLine.Pointer, false);

        // The direction (0, -2) gives atan2 = -π/2, which is brought into [0, 2π) as 3π/2.
        Assert.Equal(1.5 * Math.PI, line.Angle, 12);
    }
}
