using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Controls;
using Dorbeza.Controls.Store;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Store;
using Dorbeza.Services;
using Dorbeza.ViewModels;

namespace Dorbeza.Views;

public sealed partial class ProductDetailView
{
    /// <summary>
    /// Resolved from the app's service container when the page is constructed; GetRequiredService
    /// throws if ProductDetailViewModel is not registered.
    /// </summary>
    public ProductDetailViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<ProductDetailViewModel>();

    public ProductDetailView()
    {
        DataContext = ViewModel;
        Content = CreateContent();
    }

    private ScrollViewer CreateContent()
    {
        var page = new StackPanel { Spacing = 12, Padding = new Thickness(24) };

        // The error status and the product panel below bind the same HasError flag with opposite
        // converters, so only one of them shows at a time.
        var error = CreateErrorStatus();
        error.SetBinding(VisibilityProperty, CreateViewModelBinding("HasError", converter: VisibleWhenTrue));
        page.Children.Add(error);
        var loading = new ProgressRing { IsActive = true, HorizontalAlignment = HorizontalAlignment.Left };
        loading.SetBinding(VisibilityProperty, CreateViewModelBinding("IsLoading", converter: VisibleWhenTrue));
        page.Children.Add(loading);

        // The product's content is hidden while the page shows its error.
        var panel = new StackPanel { Spacing = 12 };
        panel.SetBinding(VisibilityProperty, CreateViewModelBinding("HasError", converter: ProductItemViews.VisibleWhenFalse));
        page.Children.Add(panel);

        var title = new TextBlock { Style = (Style)Application.Current.Resources["SubtitleTextBlockStyle"] };
        title.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("Product.Title"));
        panel.Children.Add(title);

        var partner = new HyperlinkButton();
        partner.SetBinding(ContentControl.ContentProperty, CreateViewModelBinding("Product.PartnerName"));
        // OneTime reads the command once, so replacing NavigateToPartnerPageCommand later would
        // not reach the button.
        partner.SetBinding(ButtonBase.CommandProperty, CreateViewModelBinding("NavigateToPartnerPageCommand", BindingMode.OneTime));
        panel.Children.Add(partner);

        // The tip button is enabled only while ActionButtonData.IsPaid is false.
        panel.Children.Add(ProductItemViews.CreateActionButton(ViewModel, "Product")
            .Bind(ActionButton.TipIdProperty, "Product.Id", source: ViewModel)
            .Bind(ActionButton.TipButtonEnabledProperty, "ActionButtonData.IsPaid", converter: ProductItemViews.Not, source: ViewModel));

        var promotion = new StackPanel { Spacing = 4 };
        promotion.Children.Add(CreatePromotionTitleText());
        promotion.Children.Add(CreatePromotionDescriptionText());
        promotion.Children.Add(CreatePromotionButton());
        // The whole promotion block is collapsed while Promotion is null.
        promotion.SetBinding(VisibilityProperty, CreateViewModelBinding("Promotion", converter: ProductItemViews.VisibleWhenNotNull));
        panel.Children.Add(promotion);

        var facts = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 24 };
        facts.Children.Add(CreateLabelled("Rating", CreateRatingText(), CreatePositiveRatingIcon(), CreateNegativeRatingIcon()));
        facts.Children.Add(CreateLabelled("Released", CreateReleaseYearText(), CreateReleaseDateLabel()));
        facts.Children.Add(CreateLabelled("Version", CreateLatestVersionText()));
        facts.Children.Add(CreateLabelled("Size", CreatePackageSizeText()));
        panel.Children.Add(facts);
        var supportLabel = new TextBlock();
        supportLabel.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("ProductSupportLabel"));
        panel.Children.Add(supportLabel);
        panel.Children.Add(CreateProductSupportRepeater());

        var userReview = CreateUserReviewPanel();
        var reviewButtons = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
        reviewButtons.Children.Add(new TextBlock { Text = L.Localized("Rate and review:"), VerticalAlignment = VerticalAlignment.Center });
        reviewButtons.Children.Add(CreatePositiveReviewButton());
        reviewButtons.Children.Add(CreateNegativeReviewButton());
        var deleteReview = new Button { Content = L.Localized("Delete Review") };
        deleteReview.SetBinding(ButtonBase.CommandProperty, CreateViewModelBinding("DeleteUserReviewCommand", BindingMode.OneTime));
        deleteReview.SetBinding(VisibilityProperty, CreateViewModelBinding("UserReview", converter: ProductItemViews.VisibleWhenNotNull));
        reviewButtons.Children.Add(deleteReview);
        userReview.Children.Add(reviewButtons);
        panel.Children.Add(userReview);

        panel.Children.Add(new TextBlock { Text = L.Localized("Reviews") });
        var reviews = new ItemsRepeater { ItemTemplate = new ProductItemViews.ElementFactory(CreateReview) };
        reviews.SetBinding(ItemsRepeater.ItemsSourceProperty, CreateViewModelBinding("Reviews"));
        panel.Children.Add(reviews);

        // The promoted section takes its title from the view model; the recommended one keeps the
        // localized default.
        AddProductsSection(panel, "PromotedProductsTitle", "HasPromotedProducts", "PromotedProducts", "ViewAllPromotedProductsCommand");
        AddProductsSection(panel, null, "HasRecommendedProducts", "RecommendedProducts", "ViewAllRecommendedProductsCommand");

        var scroller = new ScrollViewer { Content = page, BorderThickness = new Thickness(1) };
        scroller.SetBinding(Control.BackgroundProperty, CreateViewModelBinding("BackgroundBrush"));
        scroller.SetBinding(Control.BorderBrushProperty, CreateViewModelBinding("BorderBrush"));
        return scroller;
    }

    /// <summary>
    /// A titled list of product cards with its "view all" link, shown while it has cards; without a title path it is the recommended one.
    /// </summary>
    private void AddProductsSection(StackPanel panel, string? titlePath, string hasItemsPath, string itemsPath, string viewAllPath)
    {
        // Default title, replaced by a binding whenever a title path is given.
        var title = new TextBlock { Text = L.Localized("You May Also Like"), VerticalAlignment = VerticalAlignment.Center };
        if (titlePath is not null)
        {
            title.SetBinding(TextBlock.TextProperty, CreateViewModelBinding(titlePath));
        }
        var viewAll = new HyperlinkButton { Content = L.Localized("View All") };
        viewAll.SetBinding(ButtonBase.CommandProperty, CreateViewModelBinding(viewAllPath, BindingMode.OneTime));
        var header = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8, Children = { title, viewAll } };
        // Only the header follows the has-items flag; the list below stays in the panel and shows
        // whatever its items binding yields.
        header.SetBinding(VisibilityProperty, CreateViewModelBinding(hasItemsPath, converter: VisibleWhenTrue));
        panel.Children.Add(header);

        // Without an item template, each card shows only its ProductInfo.Title as text.
        var list = new ListView { IsItemClickEnabled = true, SelectionMode = ListViewSelectionMode.None, DisplayMemberPath = "ProductInfo.Title" };
        list.SetBinding(ItemsControl.ItemsSourceProperty, CreateViewModelBinding(itemsPath));
        // A clicked item that is not a ProductCard does nothing.
        list.ItemClick += (_, e) => (e.ClickedItem as ProductCard)?.OpenStorePageCommand.Execute(null);
        panel.Children.Add(list);
    }

    /// <summary>
    /// A review through the review card; a click opens it in full.
    /// </summary>
    private ReviewCard CreateReview(object item)
    {
        // Throws InvalidCastException if the repeater's source holds anything but Review items.
        var review = (Review)item;
        var card = ProductItemViews.CreateReviewCard();
        card.DataContext = review;
        // A review without a version shows an empty version text.
        card.MetaVersion = review.Version?.ToString() ?? string.Empty;
        card.ClickCommandParameter = review;
        // Each generated card gets its own handler; the clicked review is passed to
        // ViewAllReviewsCommand.
        card.ReviewClicked += (_, clicked) => ViewModel.ViewAllReviewsCommand.Execute(clicked);
        return card;
    }

    /// <summary>
    /// A platform or format the product supports: its icon and name.
    /// </summary>
    private static StackPanel CreateProductSupportItem(object item)
    {
        var support = (ProductSupportMatrixItem)item;
        // Uri(string) throws UriFormatException for a relative or malformed IconPath.
        var icon = new Image { Source = new BitmapImage(new Uri(support.IconPath)), Height = support.IconHeight, Margin = support.IconPadding };
        return new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8, Children = { icon, new TextBlock { Text = support.Name } } };
    }

    private static StackPanel CreateLabelled(string label, params UIElement[] children)
    {
        var panel = new StackPanel { Spacing = 2 };
        panel.Children.Add(new TextBlock { Text = L.Localized(label) });
        foreach (var child in children)
        {
            panel.Children.Add(child);
        }
        return panel;
    }

    /// <summary>
    /// async void: an exception from LoadAsync is raised on the UI context rather than returned to
    /// a caller. The view model is activated before the load starts; a parameter that is not a
    /// ProductLoadInfo loads nothing and tracks no page view.
    /// </summary>
    protected override async void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        ViewModel.OnActivated(e.NavigationMode.ToActivationReason());
        if (e.Parameter is ProductLoadInfo loadInfo)
        {
            await ViewModel.LoadAsync(loadInfo);
            // The page view names the loaded product.
            if (ViewModel.Product is not null)
            {
                AnalyticsManager.Instance.TrackPageView(this);
            }
        }
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        base.OnNavigatedFrom(e);
        // Runs OnDeactivated only for a view model that is currently activated.
        if (ViewModel.IsActivated)
        {
            ViewModel.OnDeactivated(ObservableViewModel.DeactivationReason.NavigatedFrom);
        }
    }
}
