namespace Dorbeza.MvvmMessages;

/// <summary>
/// An enumeration of possible reasons for a review change notification.
/// </summary>
public enum ProductReviewUpdatedReason
{
    /// <summary>
    /// A new review was created.
    /// </summary>
    Create,
    /// <summary>
    /// An existing review was removed.
    /// </summary>
    Remove,
    /// <summary>
    /// An existing review placeholder was replaced with the actual review content.
    /// </summary>
    Replace
}
