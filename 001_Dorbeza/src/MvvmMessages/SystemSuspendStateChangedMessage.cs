namespace Dorbeza.MvvmMessages;

/// <summary>
/// A model indicating a system suspend state change.
/// </summary>
/// <param name="Reason">The suspend state reason.</param>
public record SystemSuspendStateChangedMessage(SystemSuspendStateChangedMessage.SuspendReason Reason)
{
    /// <summary>
    /// A model indicating the possible suspend reasons.
    /// </summary>
    public enum SuspendReason
    {
        /// <summary>
        /// The app is suspending.
        /// </summary>
        Suspend = 0,

        /// <summary>
        /// The app is resuming.
        /// </summary>
        Resume = 1
    }
}
