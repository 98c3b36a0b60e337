namespace Dorbeza.MvvmMessages;

/// <summary>
/// Called when the application theme has been changed by the user (or Windows).
/// </summary>
public record AppThemeChangedMessage;
