// Stand-in for CommunityToolkit.WinUI.Helpers.ColorHelper (the CommunityToolkit.WinUI package is not
// served): the one member the app calls, ToColor, for the hex colour texts of the store's banners.
using System.Globalization;
using Windows.UI;

namespace CommunityToolkit.WinUI.Helpers;

public static class ColorHelper
{
    /// <summary>Parses "#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB"; a missing alpha is opaque.</summary>
    public static Color ToColor(this string colorString)
    {
        ArgumentException.ThrowIfNullOrEmpty(colorString);
        var hex = colorString.TrimStart('#');
        if (hex.Length is 3 or 4)
            hex = string.Concat(hex.Select(c => new string(c, 2)));
        if (hex.Length == 6)
            hex = "FF" + hex;
        if (hex.Length != 8 || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb) || !colorString.StartsWith('#'))
            throw new FormatException($"The string \"{colorString}\" is not a colour.");

        return new Color { A = (byte)(argb >> 24), R = (byte)(argb >> 16), G = (byte)(argb >> 8), B = (byte)argb };
    }
}
