using Microsoft.UI.Xaml.Controls;
using Dorbeza.Controls.Store;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

/// <summary>
/// One review in full, through the review card.
/// </summary>
public sealed partial class ProductReviewsModal : UserControl, IModal<ProductReviewsModalViewModel.ProductReviewsModalArgs>
{
    private readonly ReviewCard _card = new() { IsExtended = true };

    public ProductReviewsModalViewModel ViewModel => (ProductReviewsModalViewModel)DataContext;

    public ProductReviewsModal()
    {
        _card.Bind(ReviewCard.HeadingProperty, "Review.Heading")
             .Bind(ReviewCard.TextProperty, "Review.FormattedText")
             .Bind(ReviewCard.AuthorProperty, "Review.Author")
             .Bind(ReviewCard.MetaDateProperty, "Review.CreatedAtFormatted")
             .Bind(ReviewCard.IsPositiveProperty, "Review.IsPositive")
             .Bind(ReviewCard.IsAuthorProperty, "Review.IsReviewAuthor")
             .Bind(ReviewCard.IsDeletingProperty, "Review.IsDeleting")
             .Bind(ReviewCard.ClickCommandParameterProperty, "Review");
        Content = ModalContent.Panel(_card, ModalContent.Buttons(ModalContent.CommandButton("Close", "DismissModalCommand", accent: true)));
    }

    public void OnDisplay(ProductReviewsModalViewModel.ProductReviewsModalArgs args)
    {
        _card.MetaVersion = args.Review.Version?.ToString() ?? string.Empty;
    }

    public void OnDismiss()
    {
    }
}
