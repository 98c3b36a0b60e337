/*
 * Builds the purchase confirmation view in code and keeps its status area in step with the view
 * model's state. Most controls are bound by path to the view model in DataContext, so the layout
 * is built only once, in the constructor. The status text, progress ring, purchase error and
 * primary button are set by ShowState instead. OnDisplay subscribes to StateChanged and shows
 * Loading, and OnDismiss unsubscribes from the instance OnDisplay stored, so OnDisplay has to run
 * first.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Dorbeza.Models;
using Dorbeza.Results;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;
using ModalState = Dorbeza.ViewModels.Modals.ConfirmPurchaseModalViewModel.ModalState;

namespace Dorbeza.Modals;

/// <summary>
/// The purchase of a licence: the purchase and subscription options, the totals with tax and the
/// wallet balance applied, the marketing opt-in, and the state of the payment (waiting, purchased,
/// failed) with the actions of each state.
/// </summary>
public sealed partial class ConfirmPurchaseModal : UserControl, IModal<ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs>
{
    /// <summary>
    /// XamlReader parses this when the view is built, giving the template for each tax line: the
    /// tax name and its right-aligned formatted price share one grid cell.
    /// </summary>
    private const string TaxLineTemplate =
        "<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">" +
        "<Grid><TextBlock Text=\"{Binding Tax}\"/><TextBlock HorizontalAlignment=\"Right\" Text=\"{Binding FormattedPrice}\"/></Grid></DataTemplate>";

    private readonly TextBlock _status = new() { TextWrapping = TextWrapping.Wrap };
    private readonly ProgressRing _processing = new() { IsActive = true, Visibility = Visibility.Collapsed };
    private readonly Button _primary = ModalContent.CommandButton(string.Empty, "PrimaryActionCommand", accent: true);
    /// <summary>
    /// Its text is bound to PurchaseError, but it stays collapsed until ShowState sees the Error
    /// state.
    /// </summary>
    private readonly TextBlock _purchaseError = new TextBlock { TextWrapping = TextWrapping.Wrap, Visibility = Visibility.Collapsed }.Bind(TextBlock.TextProperty, "PurchaseError");
    /// <summary>
    /// The instance OnDisplay subscribed to, kept so that OnDismiss unsubscribes from that same
    /// object even if DataContext has changed since.
    /// </summary>
    private ConfirmPurchaseModalViewModel? _viewModel;

    public ConfirmPurchaseModalViewModel ViewModel => (ConfirmPurchaseModalViewModel)DataContext;

    public ConfirmPurchaseModal()
    {
        var wallet = new CheckBox { Content = L.Localized("Use wallet balance") }
            .Bind(ToggleButton.IsCheckedProperty, "ApplyWalletBalance")
            .Bind(VisibilityProperty, "DisplayDorbezaWallet", converter: ProductItemViews.VisibleWhenTrue);
        // A click passes the new checked state to the view model's command; comparing with true
        // maps an indeterminate (null) state to false.
        wallet.Click += (_, _) => ViewModel.ApplyWalletBalanceChangedCommand.Execute(wallet.IsChecked == true);

        // OneTime on TaxLines means a collection assigned to that property later is not picked up.
        var pricing = ModalContent.Panel(
            PriceLine("Subtotal", "FormattedSubtotalPrice"),
            new ItemsControl { ItemTemplate = (DataTemplate)XamlReader.Load(TaxLineTemplate) }.Bind(ItemsControl.ItemsSourceProperty, "TaxLines", BindingMode.OneTime),
            PriceLine("Wallet balance", "FormattedAppliedBalance").Bind(VisibilityProperty, "DisplayDorbezaWallet", converter: ProductItemViews.VisibleWhenTrue),
            PriceLine("Total", "FormattedTotalPrice"),
            new TextBlock { Text = L.Localized("Tax is added at checkout.") }.Bind(VisibilityProperty, "DisplayExclusiveTaxLabel", converter: ProductItemViews.VisibleWhenTrue));
        // Zero padding and tighter spacing stop the inner panel from adding another 24 of padding
        // inside the outer panel that ModalContent.Panel builds.
        pricing.Padding = new Thickness(0);
        pricing.Spacing = 4;
        pricing.Bind(VisibilityProperty, "DisplayPricingLines", converter: ProductItemViews.VisibleWhenTrue);

        Content = new ScrollViewer
        {
            Content = ModalContent.Panel(
                ModalContent.Text("PurchaseTitle", "SubtitleTextBlockStyle"),
                new TextBlock { Text = L.Localized("Purchase") }.Bind(VisibilityProperty, "DisplayPurchaseOptionsTitle", converter: ProductItemViews.VisibleWhenTrue),
                Options("PurchaseOptions", "DisplayPurchaseOptions"),
                new TextBlock { Text = L.Localized("Subscription") }.Bind(VisibilityProperty, "DisplaySubscriptionOptionsTitle", converter: ProductItemViews.VisibleWhenTrue),
                Options("SubscriptionOptions", "DisplaySubscriptionOptions"),
                pricing,
                wallet,
                new CheckBox { Content = L.Localized("Send me news and offers") }
                    .Bind(ToggleButton.IsCheckedProperty, "IsMarketingOptedIn", BindingMode.TwoWay)
                    .Bind(VisibilityProperty, "DisplayMarketingToggle", converter: ProductItemViews.VisibleWhenTrue),
                ModalContent.Text("PurchaseConfirmDescription"),
                _processing,
                _status,
                _purchaseError,
                ModalContent.Error(),
                ModalContent.Buttons(
                    ModalContent.CommandButton("Cancel", "DismissModalCommand"),
                    ModalContent.CommandButton("Pay another way", "SecondaryActionCommand")
                        .Bind(VisibilityProperty, "PayAnotherWayEnabled", converter: ProductItemViews.VisibleWhenTrue),
                    _primary))
        };
    }

    /// <summary>
    /// The grid has no column definitions, so the label and the right-aligned bound value share its
    /// single cell.
    /// </summary>
    private static Grid PriceLine(string label, string path)
    {
        var line = new Grid();
        line.Children.Add(new TextBlock { Text = L.Localized(label) });
        line.Children.Add(new TextBlock { HorizontalAlignment = HorizontalAlignment.Right }.Bind(TextBlock.TextProperty, path));
        return line;
    }

    /// <summary>
    /// Each option becomes a clickable row through Option. The items source is read only once, so a
    /// change of selection shows through each option's own IsSelected binding.
    /// </summary>
    private ItemsRepeater Options(string itemsPath, string visiblePath) =>
        new ItemsRepeater { ItemTemplate = new ProductItemViews.ElementFactory(item => Option((PurchaseOption)item)) }
            .Bind(ItemsRepeater.ItemsSourceProperty, itemsPath, BindingMode.OneTime)
            .Bind(VisibilityProperty, visiblePath, converter: ProductItemViews.VisibleWhenTrue);

    /// <summary>
    /// An option: selected or not, what it is (a trial of so many days, a subscription or a
    /// purchase) with its name, and its price.
    /// </summary>
    private Button Option(PurchaseOption option)
    {
        var kind = option.DisplayType switch
        {
            PurchaseOptionDisplayType.Trial => L.Localized("{0}-day trial", option.TrialDays),
            PurchaseOptionDisplayType.Subscription => L.Localized("Subscription"),
            _ => L.Localized("Purchase")
        };
        // The radio button ignores input, so only the outer button's click reaches the view model,
        // and its check mark follows the option's IsSelected. Trim removes the space left by an
        // empty name, so "Purchase " becomes "Purchase".
        var selected = new RadioButton { IsHitTestVisible = false, Content = $"{kind} {option.Name}".Trim() }.Bind(ToggleButton.IsCheckedProperty, nameof(PurchaseOption.IsSelected), source: option);
        var row = new Grid { Children = { selected, new TextBlock { Text = option.FormattedPrice, HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Center } } };
        var button = new Button { Content = row, HorizontalAlignment = HorizontalAlignment.Stretch, HorizontalContentAlignment = HorizontalAlignment.Stretch };
        // Nothing in the view changes here; the check mark moves only when the option's IsSelected
        // changes.
        button.Click += (_, _) => ViewModel.PurchaseOptionSelectedCommand.Execute(option);
        return button;
    }

    public void OnDisplay(ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs args)
    {
        _viewModel = ViewModel;
        _viewModel.StateChanged += ViewModel_StateChanged;
        // Starts in Loading, with the ring shown and the primary button disabled and bound to
        // PurchaseAction, until the view model raises its first state.
        ShowState(ModalState.Loading);
    }

    public void OnDismiss()
    {
        if (_viewModel is not null)
        {
            _viewModel.StateChanged -= ViewModel_StateChanged;
        }
    }

    /// <summary>
    /// Whatever thread raises StateChanged, ShowState runs through this control's DispatcherQueue,
    /// because it touches UI elements.
    /// </summary>
    private void ViewModel_StateChanged(object? sender, ModalState state) => DispatcherQueue.TryEnqueue(() => ShowState(state));

    private void ShowState(ModalState state)
    {
        _processing.Visibility = state is ModalState.Processing or ModalState.Loading ? Visibility.Visible : Visibility.Collapsed;
        _purchaseError.Visibility = state == ModalState.Error ? Visibility.Visible : Visibility.Collapsed;
        _status.Text = state switch
        {
            ModalState.Guest => L.Localized("Sign in to purchase this product."),
            ModalState.MissingCard => L.Localized("Your payment continues in the browser."),
            ModalState.Processing => L.Localized("Waiting for your payment to complete..."),
            ModalState.Purchased => ViewModel.PurchaseSuccessDescription,
            _ => string.Empty
        };
        // Disabled while loading or processing, so a payment can't be started a second time
        // meanwhile.
        _primary.IsEnabled = state is not (ModalState.Loading or ModalState.Processing);
        // In these four states the button shows the view model's PurchaseAction. In every other
        // state a fixed label is set instead, which replaces the binding: Guest gives "Sign in or
        // create account", Error gives "Back", and Purchased or any other state gives "Done".
        if (state is ModalState.Confirm or ModalState.MissingCard or ModalState.Processing or ModalState.Loading)
        {
            _primary.Bind(ContentControl.ContentProperty, "PurchaseAction");
        }
        else
        {
            _primary.Content = L.Localized(state switch
            {
                ModalState.Guest => "Sign in or create account",
                ModalState.Error => "Back",
                _ => "Done"
            });
        }
    }
}
