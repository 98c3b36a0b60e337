namespace Dorbeza.MvvmMessages;

/// <summary>
/// A model representing a message sent when the signed in user state changes.
/// </summary>
/// <param name="Reason">The reason why the user state changed.</param>
/// <param name="ExtraInfo">Optional additional info for the current <paramref name="Reason"/>.</param>
public record UserStateChangedMessage(UserStateChangedReason Reason, string? ExtraInfo = null);
