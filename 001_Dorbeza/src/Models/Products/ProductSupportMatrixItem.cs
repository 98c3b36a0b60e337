/*
 * Describes one entry of a platform or format support list as an immutable record holding a name,
 * an icon path with padding and height, a monochrome flag and an optional link. The fixed entries
 * are static properties, each built once when the type is first used. The two WithVersion methods
 * return a copy of the Windows or macOS entry with a version-specific name, so the shared entries
 * are never changed.
 */
using System;
using Microsoft.UI.Xaml;

namespace Dorbeza.Models.Products;

public record ProductSupportMatrixItem(
    string Name,
    string IconPath,
    Thickness IconPadding,
    double IconHeight,
    bool Monochrome,
    Uri? Uri
)
{
    /// <summary>
    /// Because the positional properties are redeclared, only Name keeps an init accessor. That
    /// makes Name the one member a with expression can change; the others are get-only.
    /// </summary>
    public string Name { get; init; } = Name;
    public string IconPath { get; } = IconPath;
    public Thickness IconPadding { get; } = IconPadding;
    public double IconHeight { get; } = IconHeight;
    public bool Monochrome { get; } = Monochrome;
    public Uri? Uri { get; } = Uri;

    public static ProductSupportMatrixItem Windows { get; } = new(
        L.Localized("Support for Windows"),
        "ms-appx:///Assets/Images/Platforms/Windows.png",
        new Thickness(left: 0, top: 0, right: 0, bottom: 1),
        14,
        true,
        new Uri(@"https://www.microsoft.com/windows")
    );

    public static ProductSupportMatrixItem WindowsWithVersion(string version)
    {
        // A null or empty version returns the shared Windows instance itself, not a copy.
        if (string.IsNullOrEmpty(version)) return Windows;
        // The copy keeps the icon, padding, height and link and replaces only the name. "Windows "
        // is first stripped case-insensitively, so "windows 11" becomes "11".
        return Windows with
        {
            Name = L.Localized("Support for Windows %@ or newer",
                version.Replace(oldValue: "Windows ", newValue: string.Empty, StringComparison.OrdinalIgnoreCase))
        };
    }

    public static ProductSupportMatrixItem Mac { get; } = new(
        L.Localized("Support for macOS"),
        "ms-appx:///Assets/Images/Platforms/Apple.png",
        new Thickness(0),
        18,
        true,
        new Uri(@"https://www.apple.com/os/macos/")
    );

    public static ProductSupportMatrixItem MacWithVersion(string version)
    {
        // With no version the shared Mac instance is returned; otherwise the version string is
        // passed on unchanged.
        if (string.IsNullOrEmpty(version)) return Mac;
        return Mac with { Name = L.Localized("Support for macOS %@ or newer", version) };
    }

    public static ProductSupportMatrixItem DorbezaScoreStudio { get; } = new(
        L.Localized("DorbezaScore Studio"),
        "ms-appx:///Assets/Images/Platforms/DorbezaScoreStudio.png",
        new Thickness(0),
        16,
        false,
        new Uri(@"https://www.apphub.example/app/score-studio")
    );

    public static ProductSupportMatrixItem StaffPad { get; } = new(
        L.Localized("StaffPad"),
        "ms-appx:///Assets/Images/Platforms/StaffPad.png",
        new Thickness(0),
        16,
        false,
        new Uri(@"https://www.apphub.example/app/staffpad")
    );

    /// <summary>
    /// AAX, VST3 and AU have no link, so their Uri is null.
    /// </summary>
    public static ProductSupportMatrixItem AAX { get; } = new(
        L.Localized("Support for AAX"),
        "ms-appx:///Assets/Images/Platforms/AAX.png",
        new Thickness(0),
        16,
        true,
        null
    );

    public static ProductSupportMatrixItem VST3 { get; } = new(
        L.Localized("Support for VST3"),
        "ms-appx:///Assets/Images/Platforms/VST3.png",
        new Thickness(0),
        16,
        true,
        null
    );

    public static ProductSupportMatrixItem AU { get; } = new(
        L.Localized("Support for AU"),
        "ms-appx:///Assets/Images/Platforms/AU.png",
        new Thickness(0),
        16,
        true,
        null
    );
}
