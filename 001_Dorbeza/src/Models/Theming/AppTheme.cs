namespace Dorbeza.Models.Theming;

/// <summary>
/// Represents the user specified theme.
/// </summary>
public enum AppTheme
{
    /// <summary>
    /// Inherit the theme (system theme) from Windows.
    /// </summary>
    System,

    /// <summary>
    /// Always display the app content in light theme, regardless of windows theme.
    /// </summary>
    Light,

    /// <summary>
    /// Always display the app content in dark theme, regardless of windows theme.
    /// </summary>
    Dark,
}
