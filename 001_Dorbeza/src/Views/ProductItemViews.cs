using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Controls;
using Dorbeza.Controls.Elements;
using Dorbeza.Controls.Store;
using Dorbeza.Models.Elements;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Store;
using Dorbeza.Services;

namespace Dorbeza.Views;

/// <summary>
/// What the views built in code share: the bindings and converters, the page's error and loading
/// state, the section rows with their product items, the action button, the element list and the
/// review card.
/// </summary>
public static class ProductItemViews
{
    public static readonly IValueConverter VisibleWhenTrue = new VisibilityConverter(value => value is true);
    public static readonly IValueConverter VisibleWhenFalse = new VisibilityConverter(value => value is false);
    public static readonly IValueConverter VisibleWhenNotNull = new VisibilityConverter(value => value is not null);
    public static readonly IValueConverter Number = new NumberConverter();
    public static readonly IValueConverter Not = new NotConverter();

    /// <summary>
    /// A binding to a path of <paramref name="source"/>, or of the DataContext without one; two-way
    /// bindings write back on each change.
    /// </summary>
    public static Binding Bind(object? source, string path, BindingMode mode = BindingMode.OneWay, IValueConverter? converter = null)
    {
        var binding = new Binding { Path = new PropertyPath(path), Mode = mode, Converter = converter, UpdateSourceTrigger = mode == BindingMode.TwoWay ? UpdateSourceTrigger.PropertyChanged : UpdateSourceTrigger.Default };
        if (source is not null)
        {
            binding.Source = source;
        }
        return binding;
    }

    public static T Bind<T>(this T element, DependencyProperty property, string path, BindingMode mode = BindingMode.OneWay, IValueConverter? converter = null, object? source = null)
        where T : FrameworkElement
    {
        element.SetBinding(property, Bind(source, path, mode, converter));
        return element;
    }

    public static TextBlock CreateText(object source, string path, string? style = null)
    {
        var text = new TextBlock { TextWrapping = TextWrapping.Wrap };
        if (style is not null)
        {
            text.Style = (Style)Application.Current.Resources[style];
        }
        text.SetBinding(TextBlock.TextProperty, Bind(source, path));
        return text;
    }

    public static TextBlock CreateHeading(string text)
        => new() { Text = text, Style = (Style)Application.Current.Resources["SubtitleTextBlockStyle"] };

    /// <summary>
    /// The error of the view model's <paramref name="errorPath"/> with its retry, and a ring while
    /// <paramref name="loadingPath"/> is true.
    /// </summary>
    public static StackPanel CreatePageStatus(object viewModel, string errorPath = "ErrorInfo", string loadingPath = "IsLoading")
    {
        var panel = new StackPanel { Spacing = 8 };
        var error = new InfoStatus();
        error.SetBinding(InfoStatus.TitleProperty, Bind(viewModel, errorPath + ".Title"));
        error.SetBinding(InfoStatus.IconProperty, Bind(viewModel, errorPath + ".Glyph"));
        error.SetBinding(InfoStatus.MessageProperty, Bind(viewModel, errorPath + ".Message"));
        error.SetBinding(InfoStatus.RefreshCommandProperty, Bind(viewModel, "RefreshCommand", BindingMode.OneTime));
        error.SetBinding(UIElement.VisibilityProperty, Bind(viewModel, errorPath, converter: VisibleWhenNotNull));
        panel.Children.Add(error);
        var loading = new ProgressRing { IsActive = true, HorizontalAlignment = HorizontalAlignment.Left };
        loading.SetBinding(UIElement.VisibilityProperty, Bind(viewModel, loadingPath, converter: VisibleWhenTrue));
        panel.Children.Add(loading);
        return panel;
    }

    /// <summary>
    /// A page of sections: what stands above them, the page's error and loading state, and the
    /// sections.
    /// </summary>
    public static ScrollViewer CreateSectionPage(object viewModel, params UIElement[] header)
    {
        var panel = new StackPanel { Spacing = 12, Padding = new Thickness(24) };
        foreach (var element in header)
        {
            panel.Children.Add(element);
        }
        panel.Children.Add(CreatePageStatus(viewModel));
        panel.Children.Add(CreateSections(viewModel));
        return new ScrollViewer { Content = panel };
    }

    /// <summary>
    /// One row per section of the view model's Sections.
    /// </summary>
    public static ItemsRepeater CreateSections(object viewModel)
    {
        var sections = new ItemsRepeater { ItemTemplate = new ElementFactory(CreateSectionRow) };
        sections.SetBinding(ItemsRepeater.ItemsSourceProperty, Bind(viewModel, "Sections"));
        return sections;
    }

    /// <summary>
    /// A section: its title, "see all" where it has a NavigateCommand, and its products.
    /// </summary>
    private static UIElement CreateSectionRow(object section)
    {
        var row = new HorizontalSectionDisplay { ItemTemplate = new ElementFactory(CreateProductItem) };
        row.SetBinding(HorizontalSectionDisplay.SectionProperty, Bind(section, "."));
        row.SetBinding(HorizontalSectionDisplay.TitleProperty, Bind(section, "Title"));
        row.SetBinding(HorizontalSectionDisplay.TitleCommandProperty, Bind(section, "NavigateCommand"));
        row.SetBinding(HorizontalSectionDisplay.ItemsSourceProperty, Bind(section, "Items"));
        return row;
    }

    /// <summary>
    /// A product card: title, partner, price and discount; a click opens its store page. Below it,
    /// the product's action button with its tip where the product takes tips.
    /// </summary>
    public static UIElement CreateProductItem(object card)
    {
        var text = new StackPanel { Spacing = 2 };
        text.Children.Add(CreateText(card, "ProductInfo.Title", "BodyStrongTextBlockStyle"));
        text.Children.Add(CreateText(card, "ProductInfo.PartnerName"));
        text.Children.Add(CreateText(card, "ProductInfo.License.FormattedAmount"));
        text.Children.Add(CreateText(card, "ProductInfo.License.DiscountBadgeEx"));
        var open = new Button { Content = text, HorizontalAlignment = HorizontalAlignment.Stretch, HorizontalContentAlignment = HorizontalAlignment.Left };
        // In code, not bound: the generated command is not among the bindable members of cards
        // that list their own (courses).
        open.Click += (_, _) => (card as ProductCard)?.OpenStorePageCommand.Execute(null);

        var action = CreateActionButton(card)
            .Bind(ActionButton.TipIdProperty, "ProductInfo.Id", source: card)
            .Bind(ActionButton.TipButtonEnabledProperty, "ProductInfo.CanTip", source: card);
        FirstRun.SetId(action, "action");
        var item = new StackPanel { Spacing = 4, Width = 220 };
        item.Children.Add(open);
        item.Children.Add(action);
        return item;
    }

    /// <summary>
    /// The action button of an item or page whose product stands at <paramref name="productPath"/>
    /// beside its ActionButtonData (a product card, an update notification, a product page); a
    /// card's click analytics carry its own parameters.
    /// </summary>
    public static ActionButton CreateActionButton(object item, string productPath = "ProductInfo")
    {
        var button = new ActionButton { HorizontalAlignment = HorizontalAlignment.Left, AnalyticsParams = (item as ProductCard)?.AnalyticsParams };
        button.SetBinding(ActionButton.ProductProperty, Bind(item, productPath + ".Title"));
        button.SetBinding(ActionButton.LicenseProperty, Bind(item, productPath + ".License"));
        button.SetBinding(ActionButton.IsLaunchableProperty, Bind(item, productPath + ".IsLaunchable"));
        button.SetBinding(ActionButton.ProductDataProperty, Bind(item, "ActionButtonData"));
        button.SetBinding(ActionButton.CommandProperty, Bind(item, "ActionButtonData.InvokeCommand"));
        button.SetBinding(ActionButton.PauseCommandProperty, Bind(item, "ActionButtonData.PauseCommand"));
        button.SetBinding(ActionButton.ResumeCommandProperty, Bind(item, "ActionButtonData.ResumeCommand"));
        button.SetBinding(ActionButton.StopCommandProperty, Bind(item, "ActionButtonData.StopCommand"));
        button.SetBinding(ActionButton.RemoveCommandProperty, Bind(item, "ActionButtonData.RemoveCommand"));
        button.SetBinding(ActionButton.ProgressAmountProperty, Bind(item, "ActionButtonData.DownloadProgress"));
        return button;
    }

    /// <summary>
    /// The elements of <paramref name="data"/> as element tiles, their error and loading state, and
    /// the pager.
    /// </summary>
    public static StackPanel CreateElementList(object viewModel, ElementData data, string errorPath, string loadingPath)
    {
        var panel = new StackPanel { Spacing = 8 };
        panel.Children.Add(CreatePageStatus(viewModel, errorPath, loadingPath));
        panel.Children.Add(CreateElementItems(data, nameof(ElementData.Elements)));

        var pager = new PipsPager { MaxVisiblePips = 10, PreviousButtonVisibility = PipsPagerButtonVisibility.Visible, NextButtonVisibility = PipsPagerButtonVisibility.Visible };
        pager.SetBinding(PipsPager.NumberOfPagesProperty, Bind(data, nameof(ElementData.ElementNumberOfPages)));
        // Kept in step by hand: the pager sets its own index when a page is picked, which would
        // replace a binding.
        data.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(ElementData.ElementSelectedPageIndex))
            {
                pager.SelectedPageIndex = data.ElementSelectedPageIndex;
            }
        };
        pager.SelectedIndexChanged += (sender, _) => data.PageChangedCommand.Execute(sender.SelectedPageIndex);
        panel.Children.Add(pager);
        return panel;
    }

    /// <summary>
    /// The elements at <paramref name="path"/> of <paramref name="source"/> as element tiles (play,
    /// favourite, download, copy, open folder, purchase or quick-pay).
    /// </summary>
    public static ItemsRepeater CreateElementItems(object source, string path)
    {
        var service = App.Current.Services.GetRequiredService<ElementsService>();
        return new ItemsRepeater
        {
            ItemTemplate = new ElementFactory(element => new ElementItem()
                .Bind(ElementItem.ElementProperty, ".", source: element)
                .Bind(ElementItem.QuickPayEnabledProperty, nameof(ElementsService.QuickPayEnabled), source: service))
        }.Bind(ItemsRepeater.ItemsSourceProperty, path, source: source);
    }

    /// <summary>
    /// A review through the review card, bound to the review at <paramref name="prefix"/> of the
    /// card's DataContext.
    /// </summary>
    public static ReviewCard CreateReviewCard(string prefix = "") => new ReviewCard()
        .Bind(ReviewCard.HeadingProperty, prefix + nameof(Review.Heading))
        .Bind(ReviewCard.TextProperty, prefix + nameof(Review.FormattedText))
        .Bind(ReviewCard.AuthorProperty, prefix + nameof(Review.Author))
        .Bind(ReviewCard.MetaDateProperty, prefix + nameof(Review.CreatedAtFormatted))
        .Bind(ReviewCard.IsPositiveProperty, prefix + nameof(Review.IsPositive))
        .Bind(ReviewCard.IsAuthorProperty, prefix + nameof(Review.IsReviewAuthor))
        .Bind(ReviewCard.IsDeletingProperty, prefix + nameof(Review.IsDeleting));

    /// <summary>
    /// Makes the element of each item of an ItemsRepeater in code.
    /// </summary>
    public sealed partial class ElementFactory(Func<object, UIElement> create) : IElementFactory
    {
        public UIElement GetElement(ElementFactoryGetArgs args) => create(args.Data);

        public void RecycleElement(ElementFactoryRecycleArgs args) { }
    }

    private sealed partial class VisibilityConverter(Func<object?, bool> isVisible) : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) => isVisible(value) ? Visibility.Visible : Visibility.Collapsed;

        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
    }

    private sealed partial class NotConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) => value is false;

        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
    }

    /// <summary>
    /// Between the int settings of a view model and the double of a number box.
    /// </summary>
    private sealed partial class NumberConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) => System.Convert.ToDouble(value);

        public object ConvertBack(object value, Type targetType, object parameter, string language) => System.Convert.ToInt32(value);
    }
}
