namespace Tests;

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Host;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.Geometry;
using Xunit;
using Application = LanlaZa.ApplicationServices.Core.Application;

public class PromptTests
{
    [Fact]
    public void EditorAsksEachKindOnTheCommandLine()
    {
        // Set before the session and reset after it, so other tests see 0.
        HostApplication.SystemVariables["ANGBASE"] = Math.PI / 2;
        string shown = Session.Typed("1,2\n5,6,7\n3,4\n90\n-1,1\n-1.5\n7\nTwo words\ny\n", (editor, drawing) =>
        {
            Assert.Equal(new Point3d(1, 2, 0), editor.GetPoint("Start point").Value);
            Assert.Equal(new Point3d(5, 6, 7), editor.GetCorner("Other corner", Point3d.Origin).Value);
            var distance = new PromptDistanceOptions("Length") { UseBasePoint = true, BasePoint = Point3d.Origin, DefaultValue = 2.5 };
            // 3,4 from the base point at the origin is 5.
            Assert.Equal(5.0, editor.GetDistance(distance).Value, 12);
            // 90 is taken in degrees. The default π is shown as <180>.
            Assert.Equal(Math.PI / 2, editor.GetAngle(new PromptAngleOptions("Rotation") { DefaultValue = Math.PI }).Value, 12);
            var heading = new PromptAngleOptions("Heading") { UseBasePoint = true, UseAngleBase = true };
            // -1,1 from the origin lies at 135°. Measured from ANGBASE at 90°, that is 45°, or
            // π/4.
            Assert.Equal(Math.PI / 4, editor.GetAngle(heading).Value, 12);
            Assert.Equal(-1.5, editor.GetDouble("Scale").Value);
            Assert.Equal(7, editor.GetInteger("Count").Value);
            Assert.Equal("Two words", editor.GetString(new PromptStringOptions("Name") { AllowSpaces = true }).StringResult);
            PromptResult yes = editor.GetKeywords("Continue", "Yes", "No");
            Assert.Equal((PromptStatus.OK, "Yes"), (yes.Status, yes.StringResult));
            // Once the input is used up, a prompt reports Cancel.
            Assert.Equal(PromptStatus.Cancel, editor.GetPoint("End").Status);
        });
        HostApplication.SystemVariables["ANGBASE"] = 0.0;
        // defaults in the drawing's units (LUNITS 2, LUPREC 4; AUNITS 0, AUPREC 0), keywords appended to the message
        Assert.Equal("Start point: 1,2\nOther corner: 5,6,7\nLength <2.5000>: 3,4\nRotation <180>: 90\nHeading: -1,1\nScale: -1.5\nCount: 7\n"
            + "Name: Two words\nContinue [Yes/No]: y\nEnd: \n", shown);
    }

    [Fact]
    public void KeywordsAreTypedByNameOrCapitalsAndGiveTheirGlobalName()
    {
        Session.Typed("lt\nEXIT\nOui\nJa\nmaybe\nanything goes\n", (editor, drawing) =>
        {
            // "lt" matches the capitals of LType, and "EXIT" matches eXit whatever its case.
            Assert.Equal("LType", editor.GetKeywords("Option", "eXit", "LType").StringResult);
            Assert.Equal("eXit", editor.GetKeywords("Option", "eXit", "LType").StringResult);
            // The second string gives global names, so typing the local "Oui" returns "Yes".
            var point = new PromptPointOptions("Pick [Oui/Non]", "Yes No");
            PromptPointResult picked = editor.GetPoint(point);
            Assert.Equal((PromptStatus.Keyword, "Yes"), (picked.Status, picked.StringResult));
            var other = new PromptKeywordOptions("Answer [Ja/Nein]", "Yes No") { AllowArbitraryInput = true };
            Assert.Equal("Yes", editor.GetKeywords(other).StringResult);
            Assert.Equal("maybe", editor.GetKeywords(other).StringResult);
            PromptPointResult arbitrary = editor.GetCorner(new PromptCornerOptions("Corner", Point3d.Origin) { AllowArbitraryInput = true });
            Assert.Equal((PromptStatus.Keyword, "anything goes"), (arbitrary.Status, arbitrary.StringResult));
        });
    }

    [Fact]
    public void AnEmptyLineGivesTheDefaultTheDefaultKeywordOrNone()
    {
        Session.Typed("\n\n\n\n\n", (editor, drawing) =>
        {
            PromptDoubleResult scale = editor.GetDouble(new PromptDoubleOptions("Scale") { DefaultValue = 2.0 });
            Assert.Equal((PromptStatus.OK, 2.0), (scale.Status, scale.Value));
            // The empty line picks the default keyword No, which is reported by its global name
            // Non.
            PromptPointResult option = editor.GetPoint(new PromptPointOptions("Pick [Yes/No] <No>: ", "Oui Non"));
            Assert.Equal((PromptStatus.Keyword, "Non"), (option.Status, option.StringResult));
            Assert.Equal(PromptStatus.None, editor.GetInteger(new PromptIntegerOptions("Count") { AllowNone = true }).Status);
            Assert.Equal("Bob", editor.GetString(new PromptStringOptions("Name") { DefaultValue = "Bob" }).StringResult);
            PromptResult text = editor.GetString("Text");
            Assert.Equal((PromptStatus.OK, ""), (text.Status, text.StringResult));
        });
    }

    [Fact]
    public void RefusedInputIsAskedForAgainWithAMessage()
    {
        // Each refused answer is asked for again. The final Mode prompt runs out of input and
        // cancels.
        string shown = Session.Typed("\n3,4\n0\n-2\nabc\n2\n11\n10\n12\nfoo\n", (editor, drawing) =>
        {
            Assert.Equal(new Point3d(3, 4, 0), editor.GetPoint("Point").Value);
            Assert.Equal(2.0, editor.GetDistance(new PromptDistanceOptions("Gap") { AllowZero = false, AllowNegative = false }).Value);
            Assert.Equal(10, editor.GetInteger(new PromptIntegerOptions("Sides: ", null, 3, 10)).Value);
            // options made with a default and no limits take any integer
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var count = (PromptIntegerOptions)Activator.CreateInstance(typeof(PromptIntegerOptions), flags, null, new object[] { 5, "Count: ", 0, "" }, null);
            Assert.Equal(12, editor.GetInteger(count).Value);
            Assert.Equal(PromptStatus.Cancel, editor.GetKeywords("Mode", "Fast").Status);
        });
        Assert.Equal("Point: \nPoint or option keyword required.\nPoint: 3,4\n"
            + "Gap: 0\nValue must be nonzero.\nGap: -2\nValue must be positive.\nGap: abc\nRequires numeric distance.\nGap: 2\n"
            + "Sides: 11\nValue must be between 3 and 10.\nSides: 10\nCount: 12\n"
            + "Mode [Fast]: foo\nInvalid option keyword.\nMode [Fast]: \n", shown);
    }
}
