using System;
using LanlaZa.Windows;
using Xunit;

namespace Tests;

public class IcMgdTests
{
    [Fact]
    public void PaletteSetReadsBackItsName()
    {
        using PaletteSet set = new PaletteSet("Layers", new Guid("5b9d2c46-0c8e-4a51-9e0e-3f5f2f6c1a10"));
        // The name given at construction reads back, and so does a later one.
        Assert.Equal("Layers", set.Name);
        set.Name = "Blocks";
        Assert.Equal("Blocks", set.Name);
    }
}
