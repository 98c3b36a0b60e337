/*
 * Builds the settings page entirely in code: general, installation, update, technical, account and
 * about settings. Each control is either bound to the view model or its SettingsService, or wired
 * to a view-model command. Toggles and folder choices bind two-way, so changing them writes
 * straight into the settings. The theme and language lists are kept in step by hand: their
 * SelectionChanged handlers store a new choice, and SettingsService_PropertyChanged copies the
 * stored values back into them. OnLoaded subscribes and syncs before activating the view model and
 * running its load command; OnNavigatedFrom unsubscribes and deactivates.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Controls.Wrappers;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza.Views.Tabs;

public sealed partial class SettingsView
{
    /// <summary>
    /// Resolved in the field initializer, so it already exists before InitializeComponent or any
    /// builder method reads it.
    /// </summary>
    public SettingsViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<SettingsViewModel>();

    /// <summary>
    /// Both lists are assigned while CreateContent runs. SettingsService_PropertyChanged writes to
    /// them, so it must not run before the content is built.
    /// </summary>
    private ComboBox _themeChoice = null!;
    private ComboBox _languageChoice = null!;

    /// <summary>
    /// The page's XAML is not in the tree, so there is no markup to load: the page takes its view
    /// model and builds its controls in code.
    /// </summary>
    private void InitializeComponent()
    {
        DataContext = ViewModel;
        Content = CreateContent();
    }

    private ScrollViewer CreateContent()
    {
        var settings = ViewModel.SettingsService;
        var panel = new StackPanel { Spacing = 8, Padding = new Thickness(24) };
        panel.Children.Add(new TextBlock { Text = L.Localize("Settings"), Style = (Style)Application.Current.Resources["TitleTextBlockStyle"] });

        panel.Children.Add(ProductItemViews.CreateHeading(L.Localize("General")));
        panel.Children.Add(CreateCard("Theme", "theme.description", CreateThemeChoice()));
        panel.Children.Add(CreateCard("Language", "language.description", CreateLanguageChoice()));
        var startup = CreateToggle(settings, nameof(settings.LaunchOnStartup));
        // The startup toggle edits LaunchOnStartup, but it is enabled only while
        // LaunchOnStartupUserEnabled is true.
        startup.SetBinding(Control.IsEnabledProperty, ProductItemViews.Bind(settings, nameof(settings.LaunchOnStartupUserEnabled)));
        panel.Children.Add(CreateCard("Startup", "startup.description", startup));
        panel.Children.Add(CreateCard("minimizetotray.title", "minimizetotray.description", CreateToggle(settings, nameof(settings.MinimizeToTray))));

        panel.Children.Add(ProductItemViews.CreateHeading(L.Localize("Installation")));
        // Each folder card binds through the named view-model property; CreateLocationCard appends
        // .Index and .Location to that name.
        panel.Children.Add(CreateLocationCard("ValvaRen installation folder", nameof(SettingsViewModel.InstrumentDownloadLocation)));
        panel.Children.Add(CreateLocationCard("Loops & audio installation folder", nameof(SettingsViewModel.ElementDownloadLocation)));
        panel.Children.Add(CreateLocationCard("Courses installation folder", nameof(SettingsViewModel.CoursesDownloadLocation)));

        panel.Children.Add(ProductItemViews.CreateHeading(L.Localize("Updates")));
        panel.Children.Add(CreateCard("Automatically keep ValvaRen up to date", null, CreateToggle(settings, nameof(settings.AutomaticallyKeepValvaRenUpToDate))));
        panel.Children.Add(CreateCard("Automatically keep plugins (VST3 / AAX) up to date", null, CreateToggle(settings, nameof(settings.AutomaticallyKeepPluginsUpToDate))));
        panel.Children.Add(CreateCard("Automatically update on metered connections", "Turn this off if you’re on restricted or pay-as-you-go internet", CreateToggle(settings, nameof(settings.AutomaticallyUpdateOnMeteredConnections))));

        panel.Children.Add(ProductItemViews.CreateHeading(L.Localize("Technical")));
        panel.Children.Add(CreateCard("Run installers silently", "runInstallersSilently.description", CreateToggle(settings, nameof(settings.RunInstallersSilently))));
        // CreateCard returns its StackPanel, so the description of current activations can be
        // added below the header row.
        var devices = CreateCard("Device activations", null, new Button { Content = L.Localize("Manage"), Command = ViewModel.ManageDeviceActivationsCommand });
        devices.Children.Add(ProductItemViews.CreateText(ViewModel, nameof(SettingsViewModel.DeviceActivationsDescription)));
        // Like the preferences block below, this card is hidden unless ShowAccountPreferences is
        // true.
        devices.SetBinding(VisibilityProperty, ProductItemViews.Bind(ViewModel, nameof(SettingsViewModel.ShowAccountPreferences), converter: ProductItemViews.VisibleWhenTrue));
        panel.Children.Add(devices);
        panel.Children.Add(CreateCard("Clear application cache", null, new Button { Content = L.Localize("Clear"), Command = ViewModel.ClearApplicationCache }));
        panel.Children.Add(CreateCard("View application logs", null, new Button { Content = L.Localize("Open"), Command = ViewModel.GatherLogsCommand }));

        var preferences = new StackPanel { Spacing = 8 };
        preferences.Children.Add(ProductItemViews.CreateHeading(L.Localize("Preferences")));
        preferences.Children.Add(CreateCard("Keep in touch", "Stay informed about the latest products on ZalraVex, tips and tutorials and special offers straight to your inbox", CreateToggle(ViewModel, nameof(SettingsViewModel.IsMarketingOptedIn))));
        preferences.Children.Add(CreateCard("Share account info with Partners", "Allow product developers to view your email and name", CreateToggle(ViewModel, nameof(SettingsViewModel.IsSharingProfileWithPartners))));
        preferences.SetBinding(VisibilityProperty, ProductItemViews.Bind(ViewModel, nameof(SettingsViewModel.ShowAccountPreferences), converter: ProductItemViews.VisibleWhenTrue));
        panel.Children.Add(preferences);

        panel.Children.Add(ProductItemViews.CreateHeading(L.Localize("About")));
        // The version line is built once from the view model's values and is not bound, so it does
        // not change while the page exists.
        panel.Children.Add(new TextBlock { Text = $"{L.Localize("Version")} {ViewModel.AppVersion} ({ViewModel.AppArchitecture})" });
        var links = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
        links.Children.Add(new HyperlinkButton { Content = L.Localize("Acknowledgments"), Command = ViewModel.OpenAcknowledgmentsCommand });
        links.Children.Add(new HyperlinkButton { Content = L.Localize("Contact Support"), Command = ViewModel.OpenSupportCommand });
        links.Children.Add(new HyperlinkButton { Content = L.Localize("Privacy Policy"), Command = ViewModel.OpenPrivacyPolicyCommand });
        panel.Children.Add(links);

        return new ScrollViewer { Content = panel };
    }

    /// <summary>
    /// A setting: its header and description beside its control.
    /// </summary>
    private static StackPanel CreateCard(string header, string? description, UIElement control)
    {
        // Header and description are localized here, so callers pass them unlocalized; a null
        // description leaves only the header.
        var text = new StackPanel { Spacing = 2 };
        text.Children.Add(new TextBlock { Text = L.Localize(header) });
        if (description is not null)
        {
            text.Children.Add(new TextBlock { Text = L.Localize(description), TextWrapping = TextWrapping.Wrap, Opacity = 0.7 });
        }

        var row = new Grid { ColumnSpacing = 12 };
        // The text column takes all the width the control does not need, which keeps each control
        // against the right edge.
        row.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        row.Children.Add(text);
        // The cast needs a FrameworkElement; passing any other UIElement makes it throw.
        Grid.SetColumn((FrameworkElement)control, 1);
        row.Children.Add(control);

        var card = new StackPanel { Spacing = 4, Padding = new Thickness(16, 12, 16, 12) };
        card.Children.Add(row);
        return card;
    }

    private static ToggleSwitch CreateToggle(object source, string path)
    {
        var toggle = new ToggleSwitch();
        // Two-way, so flipping the toggle writes the new value back to the bound property.
        toggle.SetBinding(ToggleSwitch.IsOnProperty, ProductItemViews.Bind(source, path, BindingMode.TwoWay));
        return toggle;
    }

    /// <summary>
    /// A download folder: the folder as a link that opens it, and the choice of the default or a
    /// custom folder (which opens the folder picker).
    /// </summary>
    private StackPanel CreateLocationCard(string header, string locationPath)
    {
        // The bound Index selects from this array, so 0 means Default and 1 means Custom.
        var choice = new ComboBox { ItemsSource = new[] { L.Localize("Default"), L.Localize("Custom") } };
        // With locationPath "InstrumentDownloadLocation", this binds
        // "InstrumentDownloadLocation.Index", a property of the object held by that view-model
        // property.
        choice.SetBinding(Selector.SelectedIndexProperty, ProductItemViews.Bind(ViewModel, locationPath + ".Index", BindingMode.TwoWay));
        var card = CreateCard(header, null, choice);

        var open = new NoAccentHyperlinkButton { Command = ViewModel.LaunchPathCommand };
        open.SetBinding(ContentControl.ContentProperty, ProductItemViews.Bind(ViewModel, locationPath + ".Location"));
        // The same Location feeds both the text and the command parameter, so clicking passes the
        // shown folder to LaunchPathCommand.
        open.SetBinding(ButtonBase.CommandParameterProperty, ProductItemViews.Bind(ViewModel, locationPath + ".Location"));
        card.Children.Add(open);
        return card;
    }

    private ComboBox CreateThemeChoice()
    {
        var settings = ViewModel.SettingsService;
        // Names are built from AppThemes in order, so a list index maps straight back to the same
        // AppThemes entry.
        _themeChoice = new ComboBox { ItemsSource = settings.AppThemes.Select(x => L.Localize(x.ToString())).ToList() };
        _themeChoice.SelectionChanged += (_, _) =>
        {
            // Skips index -1 (no selection) and any theme equal to the stored one. This way,
            // setting SelectedIndex from SettingsService_PropertyChanged does not write the same
            // theme back.
            if (_themeChoice.SelectedIndex >= 0 && settings.Theme != settings.AppThemes[_themeChoice.SelectedIndex])
            {
                settings.Theme = settings.AppThemes[_themeChoice.SelectedIndex];
            }
        };
        return _themeChoice;
    }

    /// <summary>
    /// The language list; choosing another language stores it and asks for the restart
    /// (LanguageChangedCommand).
    /// </summary>
    private ComboBox CreateLanguageChoice()
    {
        var settings = ViewModel.SettingsService;
        _languageChoice = new ComboBox { ItemsSource = L.LanguageCodes };
        _languageChoice.SelectionChanged += (_, _) =>
        {
            // A null or non-LanguageInfo selection does nothing, and so does the stored locale in
            // any casing. Only a real change stores the locale and runs LanguageChangedCommand, so
            // syncing the list from the settings does not trigger a restart request.
            if (_languageChoice.SelectedItem is Models.LanguageInfo language && !string.Equals(language.Locale, settings.AppLanguage, StringComparison.OrdinalIgnoreCase))
            {
                settings.AppLanguage = language.Locale;
                ViewModel.LanguageChangedCommand.Execute(null);
            }
        };
        return _languageChoice;
    }

    /// <summary>
    /// The theme and language lists show the stored choice, also after the settings are read
    /// again.
    /// </summary>
    private void SettingsService_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        var settings = ViewModel.SettingsService;
        // A null property name stands for all properties; this is how OnLoaded asks for both lists
        // to sync.
        if (e.PropertyName is null or nameof(settings.Theme))
        {
            // IndexOf returns -1 for a theme that is not in AppThemes, which clears the selection;
            // the SelectionChanged handler ignores -1.
            _themeChoice.SelectedIndex = settings.AppThemes.IndexOf(settings.Theme);
        }
        if (e.PropertyName is null or nameof(settings.AppLanguage))
        {
            // If no locale matches, SelectedItem stays null and the list shows nothing.
            _languageChoice.SelectedItem = L.LanguageCodes.FirstOrDefault(x => string.Equals(x.Locale, settings.AppLanguage, StringComparison.OrdinalIgnoreCase));
        }
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        // Removing the handler before adding it keeps a single subscription if Loaded fires more
        // than once.
        ViewModel.SettingsService.PropertyChanged -= SettingsService_PropertyChanged;
        ViewModel.SettingsService.PropertyChanged += SettingsService_PropertyChanged;
        // Syncs both lists with the stored theme and language in one call.
        SettingsService_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(null));
        // Activates only if the view model is not already active, then always runs the load
        // command.
        if (!ViewModel.IsActivated)
        {
            ViewModel.OnActivated(ObservableViewModel.ActivationReason.NavigatedTo);
        }

        ViewModel.LoadedCommand.Execute(null);
    }

    /// <summary>
    /// A text size change lays the page out again.
    /// </summary>
    private void OnPageLoaded()
    {
        // TryEnqueue runs the measure invalidation later on the page's dispatcher queue, not
        // inside the current call.
        DispatcherQueue.TryEnqueue(() => InvalidateMeasure());
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        base.OnNavigatedFrom(e);
        // Unsubscribed on leaving, so settings changes stop reaching this page while it is not
        // shown.
        ViewModel.SettingsService.PropertyChanged -= SettingsService_PropertyChanged;
        if (ViewModel.IsActivated)
        {
            ViewModel.OnDeactivated(ObservableViewModel.DeactivationReason.NavigatedFrom);
        }
    }

    /// <summary>
    /// Slides the page up 24 px while it fades in; completes when the animation ends.
    /// </summary>
    public static Task AnimateSlideFade(Page page)
    {
        // The task completes through this source once the storyboard raises Completed;
        // TrySetResult does not throw if that happens more than once.
        var completion = new TaskCompletionSource();
        var transform = new TranslateTransform();
        // Replaces whatever RenderTransform the page already had with this translation.
        page.RenderTransform = transform;

        var duration = new Duration(TimeSpan.FromMilliseconds(300));
        var easing = new ExponentialEase { EasingMode = EasingMode.EaseOut };
        // Over 300 ms, Y goes from 24 to 0 and opacity from 0 to 1. With exponential ease-out,
        // most of the movement happens early, so the page is near its place well before the end.
        var slide = new DoubleAnimation { From = 24, To = 0, Duration = duration, EasingFunction = easing };
        var fade = new DoubleAnimation { From = 0, To = 1, Duration = duration, EasingFunction = easing };
        Storyboard.SetTarget(slide, transform);
        // Targets are set by property name, so the slide animates the transform's Y and the fade
        // animates the page's Opacity.
        Storyboard.SetTargetProperty(slide, "Y");
        Storyboard.SetTarget(fade, page);
        Storyboard.SetTargetProperty(fade, "Opacity");

        var storyboard = new Storyboard();
        storyboard.Children.Add(slide);
        storyboard.Children.Add(fade);
        storyboard.Completed += (_, _) => completion.TrySetResult();
        storyboard.Begin();
        return completion.Task;
    }
}
