namespace Dorbeza.Helpers;

public static class StringHelpers
{
    /// <summary>
    /// "a", "a and b", "a, b and c".
    /// </summary>
    public static string JoinUserFriendly(ReadOnlySpan<string> items)
    {
        return items.Length switch
        {
            0 => string.Empty,
            1 => items[0],
            _ => string.Join(", ", items[..^1]) + " " + "and".Localized() + " " + items[^1],
        };
    }

    /// <summary>
    /// Splits a command line such as an uninstall string into the program and its arguments. A
    /// quoted program ends at its closing quote; an unquoted one at ".exe" or else the first space.
    /// </summary>
    public static (string path, string args) ExtractPathAndArgs(string commandLine)
    {
        var line = commandLine.Trim();

        if (line.StartsWith('"'))
        {
            var end = line.IndexOf('"', 1);
            if (end < 0)
                return (line.Trim('"'), string.Empty);

            return (line[1..end], line[(end + 1)..].Trim());
        }

        var exeEnd = line.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
        if (exeEnd >= 0)
        {
            exeEnd += ".exe".Length;
            return (line[..exeEnd], line[exeEnd..].Trim());
        }

        var space = line.IndexOf(' ');
        return space < 0 ? (line, string.Empty) : (line[..space], line[(space + 1)..].Trim());
    }

    /// <summary>
    /// "SalesTax" becomes "Sales Tax"; runs of capitals stay together ("VATRate" is "VAT Rate").
    /// </summary>
    public static string SplitCamelCase(string value)
    {
        var sb = new System.Text.StringBuilder(value.Length + 8);
        for (var i = 0; i < value.Length; i++)
        {
            var c = value[i];
            if (i > 0 && char.IsUpper(c) &&
                (!char.IsUpper(value[i - 1]) || (i + 1 < value.Length && char.IsLower(value[i + 1]))) &&
                value[i - 1] != ' ')
            {
                sb.Append(' ');
            }

            sb.Append(c);
        }

        return sb.ToString();
    }
}
