/*
 * Builds the controls of a product detail page in code and wires each one to properties reached
 * through the page's ViewModel property. Each factory method creates one element, attaches
 * bindings made by CreateViewModelBinding, and returns the element for the caller to place. Text
 * bindings fall back to a dash when their path cannot be resolved. Boolean flags become Visible or
 * Collapsed through one shared converter. The support list is an ItemsRepeater whose item elements
 * come from CreateProductSupportItem.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Dorbeza.Controls;
using System;

namespace Dorbeza.Views;

public sealed partial class ProductDetailView : Page
{
    /// <summary>
    /// Used as the FallbackValue of text bindings, so a dash appears when the path cannot be
    /// resolved, for example while ViewModel or Product is null.
    /// </summary>
    private const string MissingValueText = "-";

    /// <summary>
    /// The converter holds no state, so one instance serves every visibility binding on the page.
    /// </summary>
    private static readonly IValueConverter VisibleWhenTrue = new VisibleWhenTrueConverter();

    /// <summary>
    /// Source is the page itself and every path gets the "ViewModel." prefix, so
    /// "Product.RatingFormatted" resolves as "ViewModel.Product.RatingFormatted".
    /// </summary>
    private Binding CreateViewModelBinding(string path, BindingMode mode = BindingMode.OneWay, object fallbackValue = null, IValueConverter converter = null)
    {
        var binding = new Binding
        {
            Source = this,
            Path = new PropertyPath($"ViewModel.{path}"),
            Mode = mode,
            Converter = converter
        };

        // A null fallback is skipped, so the binding keeps its default FallbackValue instead of
        // having one assigned.
        if (fallbackValue != null)
        {
            binding.FallbackValue = fallbackValue;
        }

        return binding;
    }

    private TextBlock CreateReleaseDateLabel()
    {
        var label = new TextBlock();
        // The year is exposed only as automation help text, not as visible text.
        label.SetBinding(AutomationProperties.HelpTextProperty, CreateViewModelBinding("Product.ReleaseDate.Year"));
        return label;
    }

    private TextBlock CreateReleaseYearText()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("Product.ReleaseDate.Year", fallbackValue: MissingValueText));
        // The visible text shows just the year, while the tooltip carries the fully formatted
        // date.
        text.SetBinding(ToolTipService.ToolTipProperty, CreateViewModelBinding("Product.ReleaseDateFormatted"));
        return text;
    }

    private TextBlock CreateLatestVersionText()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("Product.LatestVersionString", fallbackValue: MissingValueText));
        return text;
    }

    private TextBlock CreatePackageSizeText()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("Product.PackageSizeFormatted", fallbackValue: MissingValueText));
        return text;
    }

    private ItemsRepeater CreateProductSupportRepeater()
    {
        // The factory hands each item of ProductSupport to CreateProductSupportItem to build its
        // element.
        var repeater = new ItemsRepeater { ItemTemplate = new ProductItemViews.ElementFactory(CreateProductSupportItem) };
        repeater.SetBinding(ItemsRepeater.ItemsSourceProperty, CreateViewModelBinding("ProductSupport"));
        return repeater;
    }

    private TextBlock CreateRatingText()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("Product.RatingFormatted", fallbackValue: MissingValueText));
        return text;
    }

    private TextBlock CreatePositiveRatingIcon()
    {
        var icon = new TextBlock();
        // The positive and negative icons read separate flags, so both stay collapsed when neither
        // flag is true.
        icon.SetBinding(VisibilityProperty, CreateViewModelBinding("Product.IsRatingPositive", converter: VisibleWhenTrue));
        return icon;
    }

    private TextBlock CreateNegativeRatingIcon()
    {
        var icon = new TextBlock();
        icon.SetBinding(VisibilityProperty, CreateViewModelBinding("Product.IsRatingNegative", converter: VisibleWhenTrue));
        return icon;
    }

    private Grid CreateUserReviewPanel()
    {
        var panel = new Grid();
        panel.SetBinding(VisibilityProperty, CreateViewModelBinding("CanUserReview", converter: VisibleWhenTrue));
        return panel;
    }

    private Button CreatePositiveReviewButton()
    {
        var button = new Button();
        // OneTime reads the command once when the binding resolves, so a command object swapped in
        // on the view model later is not picked up.
        button.SetBinding(Button.CommandProperty, CreateViewModelBinding("CreatePositiveReviewCommand", BindingMode.OneTime));
        button.SetBinding(ContentControl.ContentProperty, CreateViewModelBinding("UserReviewPositiveGlyph"));
        return button;
    }

    private Button CreateNegativeReviewButton()
    {
        var button = new Button();
        button.SetBinding(Button.CommandProperty, CreateViewModelBinding("CreateNegativeReviewCommand", BindingMode.OneTime));
        button.SetBinding(ContentControl.ContentProperty, CreateViewModelBinding("UserReviewNegativeGlyph"));
        return button;
    }

    private Button CreatePromotionButton()
    {
        var button = new Button();
        // The same text feeds both the accessible name and the visible content, keeping the two in
        // step.
        button.SetBinding(AutomationProperties.NameProperty, CreateViewModelBinding("Promotion.ButtonText"));
        button.SetBinding(ContentControl.ContentProperty, CreateViewModelBinding("Promotion.ButtonText"));
        button.SetBinding(Button.CommandProperty, CreateViewModelBinding("Promotion.ClickCommand"));
        return button;
    }

    private TextBlock CreatePromotionTitleText()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("Promotion.Title"));
        return text;
    }

    private TextBlock CreatePromotionDescriptionText()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("Promotion.Description"));
        return text;
    }

    private InfoStatus CreateErrorStatus()
    {
        var status = new InfoStatus();
        status.SetBinding(InfoStatus.TitleProperty, CreateViewModelBinding("ErrorInfo.Title"));
        status.SetBinding(InfoStatus.IconProperty, CreateViewModelBinding("ErrorInfo.Glyph"));
        status.SetBinding(InfoStatus.MessageProperty, CreateViewModelBinding("ErrorInfo.Message"));
        // Only the refresh command is OneTime; the title, icon and message stay OneWay so they
        // follow changes to ErrorInfo.
        status.SetBinding(InfoStatus.RefreshCommandProperty, CreateViewModelBinding("RefreshCommand", BindingMode.OneTime));
        return status;
    }

    private sealed class VisibleWhenTrueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Only a boxed true gives Visible; false, null or any non-boolean value collapses the
            // element.
            return value is true ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // ConvertBack returns true only for Visible; Collapsed or any non-Visibility value
            // gives false.
            return value is Visibility visibility && visibility == Visibility.Visible;
        }
    }
}
