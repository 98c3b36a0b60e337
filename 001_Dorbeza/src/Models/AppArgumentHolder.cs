namespace Dorbeza.Models;

/// <summary>
/// Request to open something in the app.
/// </summary>
public readonly record struct AppArgumentHolder(
    bool ShowWindow,
    LaunchArea Area,
    object? Arguments = null,
    string? OptionalSource = null)
{
    /// <summary>
    /// Get-only, so a with expression cannot change it; OptionalSource stays init.
    /// </summary>
    public bool ShowWindow { get; } = ShowWindow;

    public LaunchArea Area { get; } = Area;

    public object? Arguments { get; } = Arguments;
}
