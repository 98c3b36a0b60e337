/*
 * Carries a four-part version across the native boundary as a sequential struct of four ints. It
 * can be built from a System.Version, parsed from dotted text, or left as the default. Parse and
 * ParseOrDefault both go through TryParse: Parse throws a FormatException when it fails, and
 * ParseOrDefault gives the default value. Ordering compares Major, Minor, Build and Revision in
 * turn, and the four comparison operators all go through CompareTo.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace ZalraVex.Core;

/// <summary>
/// A product or platform version as it crosses the native boundary: four 32-bit parts, by value.
/// The default value means "no version".
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public readonly record struct DorbezaVersion(int Major, int Minor = 0, int Build = 0, int Revision = 0) : IComparable<DorbezaVersion>
{
    /// <summary>
    /// System.Version gives -1 for a Build or Revision that was never set, so those parts are
    /// clamped to 0: new Version(1, 2) becomes 1.2.0.0.
    /// </summary>
    public static DorbezaVersion FromVersion(Version version) =>
        new(version.Major, Math.Max(version.Minor, 0), Math.Max(version.Build, 0), Math.Max(version.Revision, 0));

    public static DorbezaVersion Parse(string value) =>
        TryParse(value, out var version) ? version : throw new FormatException($"'{value}' is not a version.");

    public static bool TryParse([NotNullWhen(true)] string? value, out DorbezaVersion version)
    {
        version = default;
        // Null text fails, and so do more than four dot-separated parts. Blank text splits into
        // one empty part, which then fails int.TryParse.
        var parts = value?.Trim().Split('.');
        if (parts is null || parts.Length is < 1 or > 4)
            return false;

        // stackalloc zeroes the span, so parts the text leaves out stay 0: "3.1" gives 3.1.0.0.
        Span<int> numbers = stackalloc int[4];
        for (var i = 0; i < parts.Length; i++)
        {
            // A negative part is refused even though it parses as an int, so "1.-2" fails.
            if (!int.TryParse(parts[i], out numbers[i]) || numbers[i] < 0)
                return false;
        }

        version = new DorbezaVersion(numbers[0], numbers[1], numbers[2], numbers[3]);
        return true;
    }

    public static DorbezaVersion ParseOrDefault(string? value) => TryParse(value, out var version) ? version : default;

    public int CompareTo(DorbezaVersion other)
    {
        var result = Major.CompareTo(other.Major);
        if (result == 0) result = Minor.CompareTo(other.Minor);
        if (result == 0) result = Build.CompareTo(other.Build);
        if (result == 0) result = Revision.CompareTo(other.Revision);
        return result;
    }

    public static bool operator <(DorbezaVersion left, DorbezaVersion right) => left.CompareTo(right) < 0;
    public static bool operator >(DorbezaVersion left, DorbezaVersion right) => left.CompareTo(right) > 0;
    public static bool operator <=(DorbezaVersion left, DorbezaVersion right) => left.CompareTo(right) <= 0;
    public static bool operator >=(DorbezaVersion left, DorbezaVersion right) => left.CompareTo(right) >= 0;

    public string ToShortString() => $"{Major}.{Minor}.{Build}";

    public override string ToString() => $"{Major}.{Minor}.{Build}.{Revision}";
}
