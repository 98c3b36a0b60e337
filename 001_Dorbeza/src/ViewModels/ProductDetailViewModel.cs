/*
 * Drives a product's detail page. LoadAsync stores what to load and runs the refresh command,
 * which queries the product, builds a Product model and calls OnProductLoadedAsync. That method
 * fills the action button, the user's review, the review list, the platform support list and the
 * related products. Related products are split into those from the same partner and the rest, and
 * a failure there only empties both lists instead of failing the page. After loading,
 * review-updated messages, item-state changes and sign-in changes keep the user review, the action
 * button and the review buttons current without a reload.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Composition;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Items;
using Dorbeza.Models.Sections;
using Dorbeza.Models.Store;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;

namespace Dorbeza.ViewModels;

public partial class ProductDetailViewModel : BaseViewModel
{
    private readonly ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;
    private readonly NavigationService _navigationService;
    private readonly ReviewService _reviewService;
    private readonly AccountManager _accountManager;
    private readonly IServiceProvider _serviceProvider;
    /// <summary>
    /// Null until LoadAsync runs; until then the refresh returns at once.
    /// </summary>
    private ProductLoadInfo? _loadInfo;

    /// <summary>
    /// Setting the product raises changes for every property computed from it, so bindings re-read
    /// them.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanUserReview))]
    [NotifyPropertyChangedFor(nameof(BorderBrush))]
    [NotifyPropertyChangedFor(nameof(BackgroundBrush))]
    [NotifyPropertyChangedFor(nameof(PromotedProductsTitle))]
    [NotifyPropertyChangedFor(nameof(ProductSupportLabel))]
    public partial Product? Product { get; private set; }

    [ObservableProperty]
    public partial ActionButtonProductData? ActionButtonData { get; private set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(UserReviewPositiveGlyph))]
    [NotifyPropertyChangedFor(nameof(UserReviewNegativeGlyph))]
    public partial Review? UserReview { get; private set; }

    [ObservableProperty]
    public partial ObservableCollection<Review> Reviews { get; private set; } = [];

    [ObservableProperty]
    public partial ObservableCollection<ProductSupportMatrixItem> ProductSupport { get; private set; } = [];

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasRecommendedProducts))]
    public partial ObservableCollection<ProductCard> RecommendedProducts { get; private set; } = [];

    /// <summary>
    /// The product query carries no promotion, so this stays null and the promotion banner stays hidden.
    /// </summary>
    [ObservableProperty]
    public partial ProductPromotion? Promotion { get; private set; }

    /// <summary>
    /// The related products of the product's own partner; the others are the recommended ones.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasPromotedProducts))]
    public partial ObservableCollection<ProductCard> PromotedProducts { get; private set; } = [];

    /// <summary>
    /// Notified only when a new collection is assigned, which is the only way these lists change
    /// here.
    /// </summary>
    public bool HasRecommendedProducts => RecommendedProducts.Count > 0;

    public bool HasPromotedProducts => PromotedProducts.Count > 0;

    /// <summary>
    /// The partner name fills the placeholder, and an empty string is used when there is no product
    /// or partner name.
    /// </summary>
    public string PromotedProductsTitle => L.Localized("More from {0}", Product?.PartnerName ?? string.Empty);

    public string ProductSupportLabel => L.Localized(Product is Plugin ? "Platforms and Formats" : "Platforms");

    // Each read builds a brush of the icon's colours, like Banner.BackgroundBrush.
    public Brush? BackgroundBrush => Product is { } product ? new ImageColorBrush { ImageSource = product.IconImageAsset.MediumUrl } : null;

    /// <summary>
    /// Uses the same icon image as the background brush, with Angle set to 90, and is rebuilt on
    /// every read.
    /// </summary>
    public Brush? BorderBrush => Product is { } product ? new ImageColorBrush { ImageSource = product.IconImageAsset.MediumUrl, Angle = 90 } : null;

    /// <summary>
    /// Login state isn't observed here; UserStateChanged raises the change for this property.
    /// </summary>
    public bool CanUserReview => Product is not null && _accountManager.IsLoggedIn;

    /// <summary>
    /// Each glyph switches on the user's review: the positive one takes its first glyph only for a
    /// positive review, the negative one only for a negative review, and with no review both take
    /// their second glyph.
    /// </summary>
    public string UserReviewPositiveGlyph => UserReview?.IsPositive == true ? "\uF19C" : "\uF19D";
    public string UserReviewNegativeGlyph => UserReview is { IsPositive: false } ? "\uF19A" : "\uF19B";

    public IRelayCommand CreatePositiveReviewCommand { get; }
    public IRelayCommand CreateNegativeReviewCommand { get; }
    public IRelayCommand<Review> ViewAllReviewsCommand { get; }
    public IAsyncRelayCommand DeleteUserReviewCommand { get; }
    public IRelayCommand NavigateToPartnerPageCommand { get; }
    /// <summary>
    /// Viewing all of the partner's products and opening the partner link run the same command.
    /// </summary>
    public IRelayCommand ViewAllPromotedProductsCommand => NavigateToPartnerPageCommand;
    public IRelayCommand ViewAllRecommendedProductsCommand { get; }

    public ProductDetailViewModel(ILogger<ProductDetailViewModel> logger, ICosmosV2Api cosmosApi, SettingsService settingsService,
                                  DispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager,
                                  NavigationService navigationService, ReviewService reviewService, AccountManager accountManager,
                                  IServiceProvider serviceProvider)
        : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
        _navigationService = navigationService;
        _reviewService = reviewService;
        _accountManager = accountManager;
        _serviceProvider = serviceProvider;
        // Initial loads and later refreshes both go through this command.
        RefreshCommand = new AsyncRelayCommand(OnRefreshAsync);
        CreatePositiveReviewCommand = new RelayCommand(() => OpenSubmitReview(true));
        CreateNegativeReviewCommand = new RelayCommand(() => OpenSubmitReview(false));
        ViewAllReviewsCommand = new RelayCommand<Review>(OnViewReview);
        DeleteUserReviewCommand = new AsyncRelayCommand(OnDeleteUserReviewAsync);
        NavigateToPartnerPageCommand = new RelayCommand(() =>
        {
            if (Product?.PartnerId is { } partnerId)
            {
                // Nothing happens when the product has no partner id.
                _navigationService.NavigateTo<DynamicProductsView>(partnerId, new EntranceNavigationTransitionInfo());
            }
        });
        // The recommended ids are read when the command runs, not when it is created, so the
        // listing shows the current recommendations as fixed data.
        ViewAllRecommendedProductsCommand = new RelayCommand(() => _navigationService.NavigateTo<DynamicProductsView>(
            new CosmosSection.FixedCosmosSectionData { Title = L.Localized("You May Also Like"), ProductIds = [.. RecommendedProducts.Select(x => x.ProductInfo.Id)] },
            new EntranceNavigationTransitionInfo()));
    }

    public Task LoadAsync(ProductLoadInfo loadInfo)
    {
        _loadInfo = loadInfo;
        // OnRefreshAsync reads the stored info, so calling LoadAsync again with other info loads
        // that product instead.
        return RefreshCommand.ExecuteAsync(null);
    }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);
        // The handler receives the recipient as a parameter, so the lambda doesn't capture this.
        Messenger.Register<ProductDetailViewModel, ProductReviewUpdatedMessage>(this, (r, m) => r.OnReviewUpdated(m));
    }

    private async Task OnRefreshAsync(CancellationToken cancellationToken)
    {
        if (_loadInfo is null)
        {
            return;
        }

        try
        {
            // The loading flag is raised and the previous error cleared before the request.
            IsLoading = true;
            ErrorInfo = null;

            var result = await _cosmosApi.Product.ExecuteAsync(_loadInfo.Id.Id, _loadInfo.Id.Type, _settingsService.AppLanguage,
                                                               L.SystemCountry, _loadInfo.Type, cancellationToken);
            result.EnsureNoErrors();

            // A response with no product leaves Product null and skips the follow-up loading, yet
            // still counts as a successful load without an error.
            Product = result.Data?.Product is { } product ? Product.From(product) : null;
            if (Product is not null)
            {
                // Runs inside the try, so a failure in a subclass's extra loading also becomes the
                // page error.
                await OnProductLoadedAsync(Product, cancellationToken);
            }
            LastUpdated = DateTime.UtcNow;
        }
        catch (Exception e)
        {
            // The product set before the failure stays in place alongside the error.
            Logger.LogError(e, "Unable to load product {Id}", _loadInfo.Id);
            ErrorInfo = e.ToErrorInfo();
        }
        finally
        {
            IsLoading = false;
            // IsLoaded is set after every outcome, success or failure.
            IsLoaded = true;
        }
    }

    protected virtual async Task OnProductLoadedAsync(Product product, CancellationToken cancellationToken)
    {
        // The button starts from the current item state, and ItemStateChanged keeps it up to date
        // afterwards.
        ActionButtonData = new ActionButtonProductData(product.ToProductStub(), _serviceProvider);
        ActionButtonData.UpdateState(_zalraVexStateManager.GetItemState(product.Id));

        // A review that comes with the product takes priority. Otherwise, for a signed-in user,
        // the review service is asked and its Value is used.
        UserReview = product.UserReview
                     ?? (_accountManager.IsLoggedIn ? (await _reviewService.GetReviewForProductAsync(product.Id, cancellationToken)).Value : null);
        // The user's review, when present, is placed first in the list.
        Reviews = new ObservableCollection<Review>(UserReview is null ? product.Reviews : product.Reviews.Prepend(UserReview));
        ProductSupport = new ObservableCollection<ProductSupportMatrixItem>(GetProductSupport(product));

        try
        {
            var related = await _cosmosApi.RelatedProducts.ExecuteAsync(product.Id.Id, _settingsService.AppLanguage, L.SystemCountry,
                                                                        CosmosV2.OperatingSystem.Win, cancellationToken);
            related.EnsureNoErrors();
            // Related items that can't form a card are dropped before their states are set.
            var cards = (related.Data?.Products_similar_to?.Items ?? [])
                .Select(x => ProductCard.FromStorePageItem(x, []))
                .Where(x => x is not null)
                .ToList();
            cards.ForEach(x => x.SetInitialState(_serviceProvider));
            // Example: if the product's partner name is P, every related card whose partner name
            // is P goes under true, the promoted list, and the rest go to recommended. With no
            // partner name, every card is recommended. A lookup key with no cards yields an empty
            // sequence, so both lists are always assigned.
            var promoted = cards.ToLookup(x => !string.IsNullOrEmpty(product.PartnerName) && x.ProductInfo.PartnerName == product.PartnerName);
            PromotedProducts = new ObservableCollection<ProductCard>(promoted[true]);
            RecommendedProducts = new ObservableCollection<ProductCard>(promoted[false]);
        }
        catch (Exception e)
        {
            // Related-product errors are logged and leave both lists empty, so the rest of the
            // page still shows.
            Logger.LogError(e, "Unable to load related products for {Id}", product.Id);
            PromotedProducts = [];
            RecommendedProducts = [];
        }
    }

    private static IEnumerable<ProductSupportMatrixItem> GetProductSupport(Product product)
    {
        // Only applications and plugins carry minimum OS versions; other products pass null
        // versions.
        var (windowsVersion, macVersion) = product switch
        {
            Application application => (application.MinSupportedWindowsVersion, application.MinSupportedMacVersion),
            Plugin plugin => (plugin.MinSupportedWindowsVersion, plugin.MinSupportedMacVersion),
            _ => (null, null)
        };
        // Entries come in a fixed order: Windows, Mac, then the AAX, VST3 and AU plugin formats,
        // each only when it applies.
        if (product.AvailableOnWindows) yield return ProductSupportMatrixItem.WindowsWithVersion(windowsVersion);
        if (product.AvailableOnMac) yield return ProductSupportMatrixItem.MacWithVersion(macVersion);
        if (product is Plugin p)
        {
            if (p.AssetTypes.Contains(PluginAssetType.Aax)) yield return ProductSupportMatrixItem.AAX;
            if (p.AssetTypes.Contains(PluginAssetType.Vst3)) yield return ProductSupportMatrixItem.VST3;
            if (p.AssetTypes.Contains(PluginAssetType.Au)) yield return ProductSupportMatrixItem.AU;
        }
    }

    private void OpenSubmitReview(bool isPositive)
    {
        // Without a loaded product there is nothing to review.
        if (Product is null)
        {
            return;
        }

        // The current user review, which may be null, is passed along with the chosen rating and
        // the product id.
        _navigationService.DisplayModal<SubmitReviewModalViewModel, SubmitReviewModalViewModel.SubmitReviewModalArgs>(
            new SubmitReviewModalViewModel.SubmitReviewModalArgs(UserReview, isPositive, Product.Id));
    }

    private void OnViewReview(Review? review)
    {
        // A null review falls back to the first review in the list, and with no reviews nothing
        // opens.
        review ??= Reviews.FirstOrDefault();
        if (review is not null)
        {
            _navigationService.DisplayModal<ProductReviewsModalViewModel, ProductReviewsModalViewModel.ProductReviewsModalArgs>(
                new ProductReviewsModalViewModel.ProductReviewsModalArgs(review));
        }
    }

    private async Task OnDeleteUserReviewAsync(CancellationToken cancellationToken)
    {
        if (UserReview is { } review)
        {
            // The local list isn't changed here; OnReviewUpdated changes it when a review-updated
            // message arrives.
            await _reviewService.DeleteReviewAsync(review, cancellationToken);
        }
    }

    private void OnReviewUpdated(ProductReviewUpdatedMessage message)
    {
        // Ignored when no product is loaded or the message is for another product.
        if (Product is null || message.Review.ProductId != Product.Id)
        {
            return;
        }

        if (UserReview is not null)
        {
            // The old review is removed first, so a changed review replaces it instead of
            // appearing twice.
            Reviews.Remove(UserReview);
        }

        // A deletion leaves no user review; any other reason puts the message's review at the top
        // of the list.
        UserReview = message.Reason == ProductReviewUpdatedReason.Deleted ? null : message.Review;
        if (UserReview is not null)
        {
            Reviews.Insert(0, UserReview);
        }
    }

    protected override void UserStateChanged(UserStateChangedReason reason)
    {
        base.UserStateChanged(reason);
        // Signing in or out on an open page shows or hides the review buttons.
        OnPropertyChanged(nameof(CanUserReview));
    }

    protected override void ItemStateChanged(CosmosID id, ItemState state, ZalraVexStateManager.ItemStateChangedReason reason)
    {
        // States for other ids are ignored here; the element pack page overrides this method to
        // update its elements as well.
        if (Product is not null && id == Product.Id)
        {
            ActionButtonData?.UpdateState(state);
        }
    }
}
