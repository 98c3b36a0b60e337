/*
 * Renders a product's action button from an ActionButtonProductData and a few extra properties,
 * and turns a click into the command that fits the product's state. A change to License,
 * IsLaunchable, TipButtonEnabled or ProductData, and the data's own State, OverrideIndeterminate
 * and CustomerLicense notifications, all end in UpdateAppearance. UpdateAppearance rewrites the
 * template parts' content, enabled state and visibility. One MenuFlyout serves as both the context
 * flyout and the menu part's flyout, and it is rebuilt through CreateContextMenuItems each time it
 * opens. Template parts are looked up by name in OnApplyTemplate and may be absent, so each use
 * checks them for null.
 */
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using ZalraVex.Core.Analytics;
using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Services;

namespace Dorbeza.Controls;

/// <summary>
/// The product's main button. It shows the state of its product data and the download progress,
/// runs the action of that state (get, install, open, update; pause while downloading, resume when
/// paused), and offers the product data's context menu with pause, resume and stop while the
/// product downloads. Beside it, the tip of the product <see cref="TipId"/> while
/// <see cref="TipButtonEnabled"/>.
/// </summary>
public class ActionButton : Control
{
    public static readonly DependencyProperty ProductProperty =
        DependencyProperty.Register(nameof(Product), typeof(string), typeof(ActionButton), new PropertyMetadata(null));

    /// <summary>
    /// A paid license with a formatted amount shows its price in place of Get, so a license change
    /// redraws the button.
    /// </summary>
    public static readonly DependencyProperty LicenseProperty =
        DependencyProperty.Register(nameof(License), typeof(CosmosLicenseHolder), typeof(ActionButton), new PropertyMetadata(null, OnAppearanceChanged));

    /// <summary>
    /// Its change callback moves the PropertyChanged subscription from the old data to the new
    /// before redrawing.
    /// </summary>
    public static readonly DependencyProperty ProductDataProperty =
        DependencyProperty.Register(nameof(ProductData), typeof(ActionButtonProductData), typeof(ActionButton), new PropertyMetadata(null, OnProductDataChanged));

    public static readonly DependencyProperty AnalyticsParamsProperty =
        DependencyProperty.Register(nameof(AnalyticsParams), typeof(IReadOnlyList<EventParam>), typeof(ActionButton), new PropertyMetadata(null));

    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(ActionButton), new PropertyMetadata(null));

    /// <summary>
    /// Decides between Open and Installed for an installed product, and whether the main button is
    /// enabled in that state.
    /// </summary>
    public static readonly DependencyProperty IsLaunchableProperty =
        DependencyProperty.Register(nameof(IsLaunchable), typeof(bool), typeof(ActionButton), new PropertyMetadata(false, OnAppearanceChanged));

    public static readonly DependencyProperty PauseCommandProperty =
        DependencyProperty.Register(nameof(PauseCommand), typeof(ICommand), typeof(ActionButton), new PropertyMetadata(null));

    public static readonly DependencyProperty ProgressAmountProperty =
        DependencyProperty.Register(nameof(ProgressAmount), typeof(double), typeof(ActionButton), new PropertyMetadata(0d));

    /// <summary>
    /// In the installed menu, this command replaces the product data's own remove command (see
    /// CreateContextMenuItems).
    /// </summary>
    public static readonly DependencyProperty RemoveCommandProperty =
        DependencyProperty.Register(nameof(RemoveCommand), typeof(ICommand), typeof(ActionButton), new PropertyMetadata(null));

    public static readonly DependencyProperty ResumeCommandProperty =
        DependencyProperty.Register(nameof(ResumeCommand), typeof(ICommand), typeof(ActionButton), new PropertyMetadata(null));

    public static readonly DependencyProperty StopCommandProperty =
        DependencyProperty.Register(nameof(StopCommand), typeof(ICommand), typeof(ActionButton), new PropertyMetadata(null));

    public static readonly DependencyProperty TipIdProperty =
        DependencyProperty.Register(nameof(TipId), typeof(CosmosID), typeof(ActionButton), new PropertyMetadata(default(CosmosID)));

    public static readonly DependencyProperty TipButtonEnabledProperty =
        DependencyProperty.Register(nameof(TipButtonEnabled), typeof(bool), typeof(ActionButton), new PropertyMetadata(false, OnAppearanceChanged));

    public string? Product { get => (string?)GetValue(ProductProperty); set => SetValue(ProductProperty, value); }
    public CosmosLicenseHolder? License { get => (CosmosLicenseHolder?)GetValue(LicenseProperty); set => SetValue(LicenseProperty, value); }
    public ActionButtonProductData? ProductData { get => (ActionButtonProductData?)GetValue(ProductDataProperty); set => SetValue(ProductDataProperty, value); }
    public IReadOnlyList<EventParam>? AnalyticsParams { get => (IReadOnlyList<EventParam>?)GetValue(AnalyticsParamsProperty); set => SetValue(AnalyticsParamsProperty, value); }
    public ICommand? Command { get => (ICommand?)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    public bool IsLaunchable { get => (bool)GetValue(IsLaunchableProperty); set => SetValue(IsLaunchableProperty, value); }
    public ICommand? PauseCommand { get => (ICommand?)GetValue(PauseCommandProperty); set => SetValue(PauseCommandProperty, value); }
    public double ProgressAmount { get => (double)GetValue(ProgressAmountProperty); set => SetValue(ProgressAmountProperty, value); }
    public ICommand? RemoveCommand { get => (ICommand?)GetValue(RemoveCommandProperty); set => SetValue(RemoveCommandProperty, value); }
    public ICommand? ResumeCommand { get => (ICommand?)GetValue(ResumeCommandProperty); set => SetValue(ResumeCommandProperty, value); }
    public ICommand? StopCommand { get => (ICommand?)GetValue(StopCommandProperty); set => SetValue(StopCommandProperty, value); }
    public CosmosID TipId { get => (CosmosID)GetValue(TipIdProperty); set => SetValue(TipIdProperty, value); }
    public bool TipButtonEnabled { get => (bool)GetValue(TipButtonEnabledProperty); set => SetValue(TipButtonEnabledProperty, value); }

    /// <summary>
    /// One instance is shared by the context flyout and the menu part's flyout, so a right-click
    /// and the menu button show the same entries.
    /// </summary>
    private readonly MenuFlyout _menu = new();
    /// <summary>
    /// These stay null before a template is applied, or when the template has no part of that name.
    /// </summary>
    private Button? _button;
    private Button? _menuButton;
    private ProgressBar? _progress;
    private TipButton? _tipButton;

    public ActionButton()
    {
        DefaultStyleKey = typeof(ActionButton);
        // Refilled on every opening, so the entries follow the state at that moment rather than
        // the state when the control was built.
        _menu.Opening += (_, _) => FillMenu();
        ContextFlyout = _menu;
    }

    protected override void OnApplyTemplate()
    {
        // A reapplied template brings new parts, so the old button is unhooked first and stops
        // running OnClick.
        if (_button is not null)
        {
            _button.Click -= OnClick;
        }

        base.OnApplyTemplate();
        _button = GetTemplateChild("PART_Button") as Button;
        _menuButton = GetTemplateChild("PART_MenuButton") as Button;
        _progress = GetTemplateChild("PART_Progress") as ProgressBar;
        _tipButton = GetTemplateChild("PART_TipButton") as TipButton;
        if (_button is not null)
        {
            _button.Click += OnClick;
        }
        if (_menuButton is not null)
        {
            _menuButton.Flyout = _menu;
        }
        // The new parts get the current state at once instead of waiting for the next property
        // change.
        UpdateAppearance();
    }

    /// <summary>
    /// The context menu of a product in the given state: while it downloads, pause (or resume) and
    /// stop; otherwise the product data's menu for an installed or an uninstalled product, whose
    /// uninstall entry runs the remove command given here.
    /// </summary>
    public static IActionButtonContextMenuItem[] CreateContextMenuItems(ActionButtonProductData data, ICommand? pause, ICommand? resume, ICommand? stop, ICommand? remove, bool debug)
    {
        switch (data.State)
        {
            // While downloading, the menu holds pause (in progress) or resume (paused), then stop.
            // A null command drops its entry, so with all three null the array is empty. For
            // example, Paused with resume and stop given yields Resume and Stop.
            case ActionButtonState.InProgress:
            case ActionButtonState.Paused:
                var downloading = new List<IActionButtonContextMenuItem>();
                if (data.State == ActionButtonState.InProgress && pause is not null)
                {
                    downloading.Add(new ActionButtonContextMenuItem("Pause".Localized(), "\uE769", pause, data));
                }
                if (data.State == ActionButtonState.Paused && resume is not null)
                {
                    downloading.Add(new ActionButtonContextMenuItem("Resume".Localized(), "\uE768", resume, data));
                }
                if (stop is not null)
                {
                    downloading.Add(new ActionButtonContextMenuItem("Stop".Localized(), "\uE71A", stop, data));
                }
                return downloading.ToArray();
            case ActionButtonState.Installed:
            case ActionButtonState.Outdated:
            case ActionButtonState.Expired:
                // A missing menu generator yields an empty menu.
                var installed = data.GenerateContextMenuFunc?.Invoke(ActionButtonContextMenuArea.Installed, debug) ?? [];
                // An entry whose command is the same instance as the data's RemoveCommand is
                // rebuilt with the given remove command, keeping its label, glyph and parameter.
                // With remove null, all entries pass through unchanged.
                return installed.Select(item => item is ActionButtonContextMenuItem entry && entry.Command == data.RemoveCommand && remove is not null
                    ? new ActionButtonContextMenuItem(entry.Label, entry.Glyph, remove, entry.CommandParameter)
                    : item).ToArray();
            // Every other state, such as NotAvailable, Available or Owned, gets the uninstalled
            // menu.
            default:
                return data.GenerateContextMenuFunc?.Invoke(ActionButtonContextMenuArea.Uninstalled, debug) ?? [];
        }
    }

    private void FillMenu()
    {
        // Clearing first stops repeated openings from stacking entries; with no product data the
        // menu opens empty.
        _menu.Items.Clear();
        if (ProductData is not { } data)
        {
            return;
        }

        // The debug flag is on in every deployment except production, and it is handed to the menu
        // generator.
        foreach (var item in CreateContextMenuItems(data, PauseCommand, ResumeCommand, StopCommand, RemoveCommand, !DeploymentEnvironment.IsProduction))
        {
            // Command entries become items with an icon, labels become disabled items, and
            // anything else becomes a separator.
            _menu.Items.Add(item switch
            {
                ActionButtonContextMenuItem entry => new MenuFlyoutItem
                {
                    Text = entry.Label,
                    Icon = new FontIcon { Glyph = entry.Glyph },
                    Command = entry.Command,
                    CommandParameter = entry.CommandParameter
                },
                ActionButtonContextMenuLabel label => new MenuFlyoutItem { Text = label.Label, IsEnabled = false },
                _ => new MenuFlyoutSeparator()
            });
        }
    }

    private void OnClick(object sender, RoutedEventArgs e)
    {
        // No product data counts as Available, the same default UpdateAppearance uses, so the
        // click matches the label.
        var state = ProductData?.State ?? ActionButtonState.Available;
        // The click is tracked with the state's name before any command runs, even when no command
        // then executes.
        AnalyticsManager.Instance.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.ButtonClick)
        {
            ProductName = Product,
            Params = AnalyticsParams ?? [],
            Value = state.ToString()
        });

        // While downloading, the main button acts as pause or resume; in every other state it runs
        // Command.
        var command = state switch
        {
            ActionButtonState.InProgress => PauseCommand,
            ActionButtonState.Paused => ResumeCommand,
            _ => Command
        };
        // Commands run with a null parameter and only when CanExecute allows; a null command does
        // nothing.
        if (command?.CanExecute(null) == true)
        {
            command.Execute(null);
        }
    }

    private static void OnProductDataChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var button = (ActionButton)d;
        if (e.OldValue is ActionButtonProductData oldData)
        {
            oldData.PropertyChanged -= button.OnProductDataPropertyChanged;
        }
        if (e.NewValue is ActionButtonProductData newData)
        {
            newData.PropertyChanged += button.OnProductDataPropertyChanged;
        }
        button.UpdateAppearance();
    }

    /// <summary>
    /// Shared callback of License, IsLaunchable and TipButtonEnabled.
    /// </summary>
    private static void OnAppearanceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ActionButton)d).UpdateAppearance();

    private void OnProductDataPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only these three data properties redraw the button; other notifications from the data
        // are ignored here.
        if (e.PropertyName is nameof(ActionButtonProductData.State) or nameof(ActionButtonProductData.OverrideIndeterminate) or nameof(ActionButtonProductData.CustomerLicense))
        {
            UpdateAppearance();
        }
    }

    private void UpdateAppearance()
    {
        var state = ProductData?.State ?? ActionButtonState.Available;
        if (_button is not null)
        {
            // For example, Available with a paid license whose FormattedAmount is set shows that
            // amount, and otherwise shows Get. The default arm covers Paused and any state not
            // listed.
            _button.Content = state switch
            {
                ActionButtonState.NotAvailable => "Not available".Localized(),
                ActionButtonState.Available when License is { IsPaid: true, FormattedAmount: { } price } => price,
                ActionButtonState.Available => "Get".Localized(),
                ActionButtonState.Owned => "Install".Localized(),
                ActionButtonState.Installed => IsLaunchable ? "Open".Localized() : "Installed".Localized(),
                ActionButtonState.Outdated => "Update".Localized(),
                ActionButtonState.Expired => "Renew".Localized(),
                ActionButtonState.InProgress => "Pause".Localized(),
                _ => "Resume".Localized()
            };
            // The button is disabled when the product is not available, when it is installed but
            // not launchable, or while the data forces indeterminate progress.
            _button.IsEnabled = state != ActionButtonState.NotAvailable && !(state == ActionButtonState.Installed && !IsLaunchable) && ProductData?.OverrideIndeterminate != true;
        }
        if (_progress is not null)
        {
            // The bar shows during a download or pause, and whenever the data forces indeterminate
            // mode; only that forced mode makes it indeterminate.
            _progress.Visibility = state is ActionButtonState.InProgress or ActionButtonState.Paused || ProductData?.OverrideIndeterminate == true ? Visibility.Visible : Visibility.Collapsed;
            _progress.IsIndeterminate = ProductData?.OverrideIndeterminate == true;
        }
        if (_menuButton is not null)
        {
            // The menu button shows when the data offers a context menu, and also while
            // downloading or paused, so pause, resume and stop stay reachable.
            _menuButton.Visibility = ProductData?.HasContextMenu == true || state is ActionButtonState.InProgress or ActionButtonState.Paused ? Visibility.Visible : Visibility.Collapsed;
        }
        if (_tipButton is not null)
        {
            _tipButton.Visibility = TipButtonEnabled ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
