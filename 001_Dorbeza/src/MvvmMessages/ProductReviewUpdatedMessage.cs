using System.CodeDom.Compiler;
using Dorbeza.Models.Store;

namespace Dorbeza.MvvmMessages;

/// <summary>
/// A model representing a message sent when a review is updated.
/// </summary>
/// <param name="Reason">The reason why the review changed.</param>
/// <param name="Review">The updated review.</param>
public record ProductReviewUpdatedMessage(ProductReviewUpdatedReason Reason, Review Review);
