using Dorbeza.Helpers;
using Dorbeza.Models.Theming;

namespace Dorbeza.Extensions;

public static class ThemeExtensions
{
    /// <summary>
    /// The theme in effect: the user's choice, or the Windows theme when the choice is System.
    /// </summary>
    public static SystemTheme ToSystemTheme(this AppTheme theme) => theme switch
    {
        AppTheme.Light => SystemTheme.Light,
        AppTheme.Dark => SystemTheme.Dark,
        _ => ThemeHelper.GetWindowsSystemTheme(),
    };
}
