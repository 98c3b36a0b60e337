/*
 * Models one product review for display. It is built either from a review returned by the store
 * service or from the submit-review dialog's view model, and is refreshed in place through
 * UpdateWithOther. The text and date properties feed two computed strings, and the change
 * attributes keep bindings on those strings current.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.CosmosV2;
using ZalraVex.Core;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Models.Store;

/// <summary>
/// Represents a product review
/// </summary>
public partial class Review : ObservableObject
{
    [ObservableProperty] public partial CosmosID ProductId { get; set; }
    
    [ObservableProperty] public partial string? Heading { get; set; }

    /// <summary>
    /// Changing Text or PartnerResponseText also notifies FormattedText, which is computed on each
    /// read and stores nothing.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(FormattedText))]
    public partial string? Text { get; set; }
    
    [ObservableProperty, NotifyPropertyChangedFor(nameof(FormattedText))]
    public partial string? PartnerResponseText { get; set; }

    [ObservableProperty] public partial string? Author { get; set; }
    /// <summary>
    /// Both date properties notify CreatedAtFormatted because it reads each of them.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(CreatedAtFormatted))] public partial DateTime CreatedAt { get; set; }
    [ObservableProperty, NotifyPropertyChangedFor(nameof(CreatedAtFormatted))] public partial DateTime? EditedAt { get; set; }
    [ObservableProperty] public partial DorbezaVersion? Version { get; set; }
    public string? AuthorId { get; set;  }

    [ObservableProperty] public partial bool IsPositive { get; set; }

    /// <summary>
    /// Because the setter is private, only the constructors and UpdateWithOther decide whether the
    /// current user wrote this review.
    /// </summary>
    [ObservableProperty] public partial bool IsReviewAuthor { get; private set; }
    
    [ObservableProperty] public partial bool IsDeleting { get; set; }

    public string? FormattedText
    {
        // For Text Great and response Thanks, the result is Great, a blank line, the bold
        // localized label and Thanks; a null or empty response returns Text unchanged.
        get
        {
            // Formatted text is Text + optional partner response text (in bold designed "Partner response:")
            return string.IsNullOrEmpty(PartnerResponseText) 
                ? Text 
                : $"{Text}\n\n<b>{"Partner Response".Localized()}:</b> {PartnerResponseText}";
        }
    }

    public string CreatedAtFormatted
    {
        get
        {
            // An edit date equal to the creation date counts as no edit, so only a differing edit
            // date gets the localized Updated prefix and is shown instead of the creation date;
            // month names follow the current culture.
            if(EditedAt is not null && EditedAt != CreatedAt)
                return $"{"Updated".Localized()} - {EditedAt.Value.ToString("d MMMM yyyy")}";
            return CreatedAt.ToString("d MMMM yyyy");
        }
    }
    
    /// <summary>
    /// Constructs a <see cref="Review"/> instance from a <see cref="IProductReview"/> object
    /// </summary>
    public Review(IProductReview review, CosmosID productId)
    {
        ProductId = productId;
        
        Heading = review.ReviewTitle;
        Text = review.ReviewText;
        PartnerResponseText = review.PartnerResponse?.ResponseText;
        // DateTime.Parse throws on a null or unparsable CreatedDate, whereas an empty EditedDate
        // is treated as never edited and left null.
        CreatedAt = DateTime.Parse(review.CreatedDate, CultureInfo.InvariantCulture);
        EditedAt = string.IsNullOrEmpty(review.EditedDate)
            ? null
            : DateTime.Parse(review.EditedDate, CultureInfo.InvariantCulture);
        Author = review.CustomerName;
        AuthorId = review.CustomerId;
        IsPositive = review.Rating == ProductRating.Like;
        // A missing current-customer flag counts as not the author, and an unparsable version
        // leaves Version null instead of failing.
        IsReviewAuthor = review.IsCurrentCustomer ?? false;
        Version = DorbezaVersion.TryParse(review.ProductVersion, out var dorbezaVersion) ? dorbezaVersion : null;
    }

    /// <summary>
    /// Constructs a <see cref="Review"/> instance from a <see cref="SubmitReviewModalViewModel"/> instance
    /// </summary>
    public Review(SubmitReviewModalViewModel viewModel, string authorId)
    {
        ProductId = viewModel.ProductId;
        Heading = viewModel.Heading;
        Text = viewModel.Text;
        CreatedAt = viewModel.CreatedAt;
        EditedAt = viewModel.EditedAt;
        Author = viewModel.Author;
        AuthorId = authorId;
        IsPositive = viewModel.IsPositive ?? false;
        // A review made from the dialog belongs to the submitting user and starts without a
        // partner response.
        IsReviewAuthor = true;
        Version = viewModel.ProductVersion;
    }

    /// <summary>
    /// Updates this 'Review' instance with the values from <paramref name="other"/>.
    /// </summary>
    /// <param name="other">
    /// The instance containing the new values.
    /// </param>
    public void UpdateWithOther(Review other)
    {
        // Copies every field except IsDeleting, which keeps its current value; the generated
        // setters raise notifications only for values that actually change.
        ProductId = other.ProductId;
        Heading = other.Heading;
        Text = other.Text;
        PartnerResponseText = other.PartnerResponseText;
        Author = other.Author;
        CreatedAt = other.CreatedAt;
        EditedAt = other.EditedAt;
        Version = other.Version;
        AuthorId = other.AuthorId;
        IsPositive = other.IsPositive;
        IsReviewAuthor = other.IsReviewAuthor;
    }
}
