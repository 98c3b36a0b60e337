using System.Globalization;

namespace Dorbeza.Models;

/// <summary>
/// A language the app can be shown in, by its locale ("en-US").
/// </summary>
public sealed record LanguageInfo(string Locale)
{
    /// <summary>
    /// The language's own name for itself, e.g. "English (United States)".
    /// </summary>
    public string DisplayName => CultureInfo.GetCultureInfo(Locale).NativeName;

    public override string ToString() => DisplayName;
}
