/*
 * Shows a single store review in a dismissible modal that is 350 to 700 wide. The review arrives
 * through the display arguments.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Store;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Modals;

public partial class ProductReviewsModalViewModel : ObservableModalViewModel<ProductReviewsModalViewModel.ProductReviewsModalArgs>
{
    [ObservableProperty] public partial Review Review { get; private set; }

    public override bool CanDismiss => true;

    public override ModalConfiguration Configuration => new()
    {
        Title = L.Localized("Review"),
        MinWidth = 350,
        MaxWidth = 700,
        MinHeight = 310,
    };

    public ProductReviewsModalViewModel(ILogger<ProductReviewsModalViewModel> logger, NavigationService navigationService) : base(logger, navigationService)
    {
    }

    public override void OnDisplay(ProductReviewsModalArgs args)
    {
        base.OnDisplay(args);
        // Review is assigned after base activation, whereas the loading modal sets its text before
        // activation.
        Review = args.Review;
    }

    public readonly record struct ProductReviewsModalArgs(Review Review);
}
