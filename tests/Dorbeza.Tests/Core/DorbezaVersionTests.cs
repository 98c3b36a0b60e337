/*
 * Checks how DorbezaVersion parses text, fails on bad input and orders versions. Parse accepts one
 * to four dot-separated parts and fills the missing ones with zero. The three parsing entry points
 * must agree on bad input: TryParse returns false, ParseOrDefault gives the default value, and
 * Parse throws FormatException.
 */
using ZalraVex.Core;

namespace Dorbeza.Tests.Core;

public class DorbezaVersionTests
{
    [Fact]
    public void ParsesOneToFourParts()
    {
        Assert.Equal(new DorbezaVersion(2, 5, 0, 0), DorbezaVersion.Parse("2.5"));
        Assert.Equal(new DorbezaVersion(1, 2, 3, 4), DorbezaVersion.Parse("1.2.3.4"));
        // The short form keeps the first three parts, so the fourth part, 4, is dropped.
        Assert.Equal("1.2.3", DorbezaVersion.Parse("1.2.3.4").ToShortString());
    }

    [Theory]
    [InlineData(null)]
    [InlineData("1.x")]
    [InlineData("1.2.3.4.5")]
    [InlineData("-1.0")]
    public void RejectsWhatIsNoVersion(string? text)
    {
        Assert.False(DorbezaVersion.TryParse(text, out _));
        Assert.Equal(default, DorbezaVersion.ParseOrDefault(text));
        // Null goes in through the null-forgiving operator, so Parse must throw FormatException
        // for null as well, not a null-argument exception.
        Assert.Throws<FormatException>(() => DorbezaVersion.Parse(text!));
    }

    [Fact]
    public void OrdersPartByPart()
    {
        // Parts compare as numbers, not as text: the second parts, 10 and 9, decide before the
        // third part is looked at.
        Assert.True(DorbezaVersion.Parse("1.10") > DorbezaVersion.Parse("1.9.9"));
        Assert.True(DorbezaVersion.Parse("2.0.0.1") > DorbezaVersion.Parse("2.0"));
        Assert.True(default(DorbezaVersion) < new DorbezaVersion(0, 0, 0, 1));
        // System.Version(3, 1) leaves its build and revision undefined (-1), so FromVersion must
        // map them to what the two-part constructor gives.
        Assert.Equal(DorbezaVersion.FromVersion(new Version(3, 1)), new DorbezaVersion(3, 1));
    }
}
