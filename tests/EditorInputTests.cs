using LanlaZa.EditorInput;
using LanlaZa.Runtime;
using Xunit;

namespace Tests;

public class EditorInputTests
{
    [Fact]
    public void MessageAndKeywordsGiveTheKeywordsAndTheirDefault()
    {
        using PromptKeywordOptions options = new PromptKeywordOptions("Enter an option [Yes/No] <No>: ", "Oui Non");

        // The bracket gives the local names and the second string the global names; "<No>" makes
        // the global "Non" the default.
        Assert.Equal(2, options.Keywords.Count);
        Assert.Equal("Oui", options.Keywords[0].GlobalName);
        Assert.Equal("Yes", options.Keywords[0].LocalName);
        Assert.Equal("Non", options.Keywords.Default);
        Assert.Equal("[Yes/No] <No>", options.Keywords.GetDisplayString(false));
        // The keywords already appear in the message, so they are not appended.
        Assert.False(options.AppendKeywordsToMessage);
    }

    [Fact]
    public void SelectionKeywordsRejectAPrompt()
    {
        PromptSelectionOptions options = new PromptSelectionOptions();
        options.SetKeywords("[Add/Remove]", "Add Remove");
        Assert.Equal(2, options.Keywords.Count);
        // The message must be only the bracket part; leading text throws.
        Assert.Throws<System.ArgumentException>(() => options.SetKeywords("Select [Add/Remove]", "Add Remove"));
    }

    [Fact]
    public void ExplicitUnitFormatsAreFormatted()
    {
        Assert.Equal("15.5000", Converter.DistanceToString(15.5, DistanceUnitFormat.Decimal, 4));
        // 15.5 in architectural format: 15.5 / 12 gives 1 foot and 3 1/2 inches.
        Assert.Equal("1'-3 1/2\"", Converter.DistanceToString(15.5, DistanceUnitFormat.Architectural, 4));
        // pi/4 + pi/360 is 45 degrees plus 0.5 degrees, so 45d30'0".
        Assert.Equal("45d30'0\"", Converter.AngleToString(System.Math.PI / 4 + System.Math.PI / 360, AngularUnitFormat.DegreesMinutesSeconds, 4));
    }
}
