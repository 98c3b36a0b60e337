namespace Dorbeza.MvvmMessages;

/// <summary>
/// Called when the visibility of the main Window has been changed (either hidden or shown).
/// </summary>
public record AppVisibilityChangedMessage(bool IsVisible);
