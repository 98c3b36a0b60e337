using System.CodeDom.Compiler;

namespace Dorbeza.MvvmMessages;

/// <summary>
/// A model representing a message sent when the signed in user state changes.
/// </summary>
/// <param name="Reason">The reason why the user state changed.</param>
/// <param name="ExtraInfo">Optional additional info for the current <paramref name="Reason"/>.</param>
public record UserStateChangedMessage(UserStateChangedReason Reason, string? ExtraInfo = null);

/// <summary>
/// An enumeration of possible reasons for a user state change notification.
/// </summary>
public enum UserStateChangedReason
{
    /// <summary>
    /// The user just signed in.
    /// </summary>
    SignedIn,
    /// <summary>
    /// The user just signed-out.
    /// </summary>
    SignedOut,
    /// <summary>
    /// The user just signed-in with previous credentials.
    /// </summary>
    RestoredLock,
    /// <summary>
    /// The user just signed in with a new app version.
    /// </summary>
    NewDorbezaVersion
}
