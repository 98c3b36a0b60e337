using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class ProductReviewsModal : UserControl, IModal<ProductReviewsModalViewModel.ProductReviewsModalArgs>
{
    public ProductReviewsModalViewModel ViewModel => (ProductReviewsModalViewModel)DataContext;

    public void OnDisplay(ProductReviewsModalViewModel.ProductReviewsModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
