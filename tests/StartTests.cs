namespace Tests;

using System.IO;
using System.Linq;
using Host;
using Xunit;

public class StartTests
{
    [Fact]
    public void ExampleHostRunsTypedCommandsUntilQuit()
    {
        var output = new StringWriter();
        // QUIT stops the loop, so the trailing LINE never runs. FOO only prints an error and does
        // not stop the loop.
        Example.Program.Start(new string[0], new StringReader("LINE\n0,0\n3,4\nFOO\nQUIT\nLINE\n"), output);

        HostDocument drawing = HostApplication.Current;
        DbLine line = Assert.IsType<DbLine>(drawing.Database.Entities.Single());
        Assert.Equal(new Point3(3, 4, 0), line.End);
        Assert.Contains("Unknown command \"FOO\"", output.ToString());
        // Start leaves its drawing open, so the test closes it here.
        HostApplication.Close(drawing);
    }
}
