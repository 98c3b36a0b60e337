/*
 * Shows one review through a review card bound under the "Review." path prefix, with one Close
 * button bound to the dismiss command; OnDisplay sets the card's version text, which is not bound.
 */
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Controls.Store;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;

namespace Dorbeza.Modals;

/// <summary>
/// One review in full, through the review card.
/// </summary>
public sealed partial class ProductReviewsModal : UserControl, IModal<ProductReviewsModalViewModel.ProductReviewsModalArgs>
{
    private readonly ReviewCard _card = ProductItemViews.CreateReviewCard("Review.");

    public ProductReviewsModalViewModel ViewModel => (ProductReviewsModalViewModel)DataContext;

    public ProductReviewsModal()
    {
        _card.IsExtended = true;
        Content = ModalContent.Panel(_card, ModalContent.Buttons(ModalContent.CommandButton("Close", "DismissModalCommand", accent: true)));
    }

    public void OnDisplay(ProductReviewsModalViewModel.ProductReviewsModalArgs args)
    {
        // A review without a version gives an empty meta line instead of null.
        _card.MetaVersion = args.Review.Version?.ToString() ?? string.Empty;
    }

    public void OnDismiss()
    {
    }
}
