namespace Dorbeza.Models.Theming;

/// <summary>
/// Represents the windows system theme presently in effect.
/// </summary>
public enum SystemTheme
{
    /// <summary>
    /// Unlike AppTheme there is no System member: this is the resolved theme.
    /// </summary>
    Light,
    Dark,
}
