/*
 * Builds the elements tab in code: the shared section page, followed by a filter bar and a paged
 * element list, both bound to the view model's ElementData. The filter bar edits
 * ElementData.Filter through two-way bindings and hand-wired handlers. The reload,
 * FilterChangedCommand, starts in three ways: at once for the settings in
 * ReloadingFilterProperties, on Enter for the search term, and on closing a category flyout whose
 * selection changed. Navigation activates the view model and runs its load command, and leaving
 * deactivates it while it is still activated.
 */
using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Navigation;
using MusicalKeyMode = Dorbeza.CosmosV2.MusicalKeyMode;
using Dorbeza.Models.Elements;
using Dorbeza.Models.Products.Stubs;
using Windows.System;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza.Views.Tabs;

public sealed partial class ElementsView : Page
{
    public ElementsViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<ElementsViewModel>();

    public ElementsView()
    {
        DataContext = ViewModel;

        // The page's StackPanel already holds the status and sections, so the filter bar and
        // element list appended here come after the sections.
        var page = ProductItemViews.CreateSectionPage(ViewModel);
        var panel = (StackPanel)page.Content;
        panel.Children.Add(CreateFilterBar(ViewModel.ElementData));
        panel.Children.Add(ProductItemViews.CreateElementList(ViewModel, ViewModel.ElementData, nameof(ElementsViewModel.ElementErrorInfo), nameof(ElementsViewModel.IsLoading)));
        Content = page;

        // Every filter property change passes through Filter_PropertyChanged, but only the names
        // in ReloadingFilterProperties lead to a reload.
        ViewModel.ElementData.Filter.PropertyChanged += Filter_PropertyChanged;
    }

    /// <summary>
    /// The filter settings that reload the elements as soon as they change; the search term
    /// reloads on Enter, the category lists when their flyout closes.
    /// </summary>
    private static readonly HashSet<string> ReloadingFilterProperties =
    [
        nameof(ElementFilter.BpmMode), nameof(ElementFilter.Bpm), nameof(ElementFilter.BpmFrom), nameof(ElementFilter.BpmTo),
        nameof(ElementFilter.BpmTimeStretch), nameof(ElementFilter.KeySelectedRoot), nameof(ElementFilter.KeySelectedMode),
        nameof(ElementFilter.KeyPitchShift), nameof(ElementFilter.FilterByFree), nameof(ElementFilter.FilterByInstallState),
        nameof(ElementFilter.FetchFavorites)
    ];

    private void Filter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // A null property name, which under INotifyPropertyChanged stands for all properties,
        // becomes an empty string here and so never reloads.
        if (ReloadingFilterProperties.Contains(e.PropertyName ?? string.Empty))
        {
            ViewModel.ElementData.FilterChangedCommand.Execute(null);
        }
    }

    private static StackPanel CreateFilterBar(ElementData data)
    {
        var filter = data.Filter;
        var bar = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };

        var search = new TextBox { PlaceholderText = L.Localized("Search"), Width = 200 };
        // The two-way binding writes the term into the filter on each keystroke, but SearchTerm is
        // not a reloading property, so only Enter reloads.
        search.Bind(TextBox.TextProperty, nameof(ElementFilter.SearchTerm), BindingMode.TwoWay, source: filter);
        search.KeyDown += (_, e) =>
        {
            if (e.Key == VirtualKey.Enter)
            {
                data.FilterChangedCommand.Execute(null);
            }
        };
        bar.Children.Add(search);

        var bpm = new StackPanel { Spacing = 8 };
        // The labels' order gives the index that the two-way SelectedIndex binding writes, so
        // "Exact" stands for BpmMode 1 and "Range" for 2.
        bpm.Children.Add(CreateChoice(filter, nameof(ElementFilter.BpmMode), "Any", "Exact", "Range"));
        bpm.Children.Add(CreateNumber(filter, nameof(ElementFilter.Bpm), "BPM"));
        bpm.Children.Add(CreateNumber(filter, nameof(ElementFilter.BpmFrom), "From"));
        bpm.Children.Add(CreateNumber(filter, nameof(ElementFilter.BpmTo), "To"));
        bpm.Children.Add(CreateCheck(filter, nameof(ElementFilter.BpmTimeStretch), "Time stretch"));
        // The flyout's button shows the bound BpmTitle, and ClearBpmFilter is passed as the action
        // behind the Clear button that CreateDropDown appends.
        bar.Children.Add(CreateDropDown(filter, nameof(ElementFilter.BpmTitle), bpm, filter.ClearBpmFilter));

        var key = new StackPanel { Spacing = 8 };
        // Null entries of KeysList show as the localized "Any", and others go through
        // ElementStub.FormatKey; the list keeps KeysList's order so that indexes match.
        var root = new ComboBox { ItemsSource = filter.KeysList.Select(x => x is { } keyRoot ? ElementStub.FormatKey(keyRoot) : L.Localized("Any")).ToList() };
        // Index 0 sets the root to null rather than to KeysList[0], and so does no selection (-1).
        root.SelectionChanged += (_, _) => filter.KeySelectedRoot = root.SelectedIndex > 0 ? filter.KeysList[root.SelectedIndex] : null;
        key.Children.Add(root);
        // The modes array and the mode box share indexes: 0 is Any (null), 1 is Major and 2 is
        // Minor, so a selected index maps straight into modes.
        MusicalKeyMode?[] modes = [null, MusicalKeyMode.Major, MusicalKeyMode.Minor];
        var mode = new ComboBox { ItemsSource = new[] { L.Localized("Any"), L.Localized("Major"), L.Localized("Minor") }.ToList() };
        mode.SelectionChanged += (_, _) => filter.KeySelectedMode = mode.SelectedIndex > 0 ? modes[mode.SelectedIndex] : null;
        key.Children.Add(mode);
        // The boxes follow the filter, also when it is cleared.
        void ShowKey(object? sender, PropertyChangedEventArgs e)
        {
            // IndexOf gives -1 for a value that is not listed, which clears the selection, while a
            // null root finds the first null entry; for example, a Minor mode selects index 2.
            root.SelectedIndex = filter.KeysList.IndexOf(filter.KeySelectedRoot);
            mode.SelectedIndex = Array.IndexOf(modes, filter.KeySelectedMode);
        }
        // Called once by hand so that the boxes show the filter's current key before any change is
        // raised; the arguments only match the handler's signature.
        ShowKey(null, new(null));
        // ShowKey runs on every filter property change, not only on key changes, so the boxes are
        // re-synced after each one.
        filter.PropertyChanged += ShowKey;
        key.Children.Add(CreateCheck(filter, nameof(ElementFilter.KeyPitchShift), "Pitch shift"));
        bar.Children.Add(CreateDropDown(filter, nameof(ElementFilter.KeyTitle), key, filter.ClearKeyFilter));

        bar.Children.Add(CreateCategories(data, nameof(ElementFilter.GenresTitle), nameof(ElementFilter.Genres)));
        bar.Children.Add(CreateCategories(data, nameof(ElementFilter.InstrumentsTitle), nameof(ElementFilter.Instruments)));
        // Tags gets no title path, so its button keeps the fixed localized text set below instead
        // of a bound title.
        var tags = CreateCategories(data, null, nameof(ElementFilter.Tags));
        tags.Content = L.Localized("Categories");
        bar.Children.Add(tags);

        var type = new StackPanel { Spacing = 8 };
        // FilterByFree maps 0 to All, 1 to Free and 2 to Paid, and FilterByInstallState maps 0 to
        // All and 1 to Installed.
        type.Children.Add(CreateChoice(filter, nameof(ElementFilter.FilterByFree), "All", "Free", "Paid"));
        type.Children.Add(CreateChoice(filter, nameof(ElementFilter.FilterByInstallState), "All", "Installed"));
        bar.Children.Add(CreateDropDown(filter, nameof(ElementFilter.TypeTitle), type, filter.ClearTypeFilter));

        var favorites = new ToggleButton { Content = L.Localized("Favorites") };
        favorites.SetBinding(ToggleButton.IsCheckedProperty, ProductItemViews.Bind(filter, nameof(ElementFilter.FetchFavorites), BindingMode.TwoWay));
        bar.Children.Add(favorites);

        var quickPay = new ToggleSwitch { OnContent = L.Localized("QuickPay"), OffContent = L.Localized("QuickPay") };
        // The switch writes to the path Service.QuickPayEnabled of the ElementData and is
        // collapsed unless QuickPayAllowed is true.
        quickPay.SetBinding(ToggleSwitch.IsOnProperty, ProductItemViews.Bind(data, "Service.QuickPayEnabled", BindingMode.TwoWay));
        quickPay.SetBinding(VisibilityProperty, ProductItemViews.Bind(data, nameof(ElementData.QuickPayAllowed), converter: ProductItemViews.VisibleWhenTrue));
        bar.Children.Add(quickPay);

        return bar;
    }

    /// <summary>
    /// A filter's settings in a flyout, with a Clear button that puts them back to their defaults.
    /// </summary>
    private static DropDownButton CreateDropDown(ElementFilter filter, string titlePath, StackPanel content, Action clear)
    {
        var clearButton = new Button { Content = L.Localized("Clear") };
        clearButton.Click += (_, _) => clear();
        // The Clear button goes into the caller's panel after its settings, so it always sits last
        // in the flyout.
        content.Children.Add(clearButton);
        var button = new DropDownButton { Flyout = new Flyout { Content = content } };
        button.SetBinding(ContentControl.ContentProperty, ProductItemViews.Bind(filter, titlePath));
        return button;
    }

    private static ComboBox CreateChoice(ElementFilter filter, string path, params string[] choices)
    {
        var choice = new ComboBox { ItemsSource = choices.Select(x => L.Localized(x)).ToList() };
        // SelectedIndex is bound two-way to the filter property, so the position of each label in
        // choices is the value that property receives.
        choice.SetBinding(Selector.SelectedIndexProperty, ProductItemViews.Bind(filter, path, BindingMode.TwoWay));
        return choice;
    }

    private static NumberBox CreateNumber(ElementFilter filter, string path, string header)
    {
        // Values stay between 1 and 999, and NumberConverter turns the filter's int into the box's
        // double and back. The way back uses Convert.ToInt32, which rounds a tie to the even
        // integer, so 120.5 becomes 120 and 121.5 becomes 122.
        var number = new NumberBox { Header = L.Localized(header), Minimum = 1, Maximum = 999, SpinButtonPlacementMode = NumberBoxSpinButtonPlacementMode.Compact };
        number.SetBinding(NumberBox.ValueProperty, ProductItemViews.Bind(filter, path, BindingMode.TwoWay, ProductItemViews.Number));
        return number;
    }

    private static CheckBox CreateCheck(ElementFilter filter, string path, string label)
    {
        var check = new CheckBox { Content = L.Localized(label) };
        check.SetBinding(ToggleButton.IsCheckedProperty, ProductItemViews.Bind(filter, path, BindingMode.TwoWay));
        return check;
    }

    /// <summary>
    /// A list of categories to tick; the elements reload when its flyout closes with another
    /// selection.
    /// </summary>
    private static DropDownButton CreateCategories(ElementData data, string? titlePath, string listPath)
    {
        var list = new ItemsRepeater
        {
            ItemTemplate = new ProductItemViews.ElementFactory(category =>
            {
                var check = new CheckBox();
                check.SetBinding(ContentControl.ContentProperty, ProductItemViews.Bind(category, nameof(ElementFilterCategory.Name)));
                // Ticking writes IsSelected into the category at once, but the reload waits until
                // the flyout closes.
                check.SetBinding(ToggleButton.IsCheckedProperty, ProductItemViews.Bind(category, nameof(ElementFilterCategory.IsSelected), BindingMode.TwoWay));
                return check;
            })
        };
        list.SetBinding(ItemsRepeater.ItemsSourceProperty, ProductItemViews.Bind(data.Filter, listPath));
        var flyout = new Flyout { Content = new ScrollViewer { Content = list, MaxHeight = 400 } };
        // before holds the filter state taken as the flyout opens, so ticking and then unticking
        // the same genre leaves the state equal and triggers nothing on close.
        var before = string.Empty;
        flyout.Opening += (_, _) => before = data.Filter.GetFilterState();
        flyout.Closed += (_, _) =>
        {
            if (data.Filter.GetFilterState() != before)
            {
                // RaiseChange runs before FilterChangedCommand, and only when the state string
                // differs from the one captured at opening.
                data.Filter.RaiseChange();
                data.FilterChangedCommand.Execute(null);
            }
        };

        var button = new DropDownButton { Flyout = flyout };
        if (titlePath is not null)
        {
            button.SetBinding(ContentControl.ContentProperty, ProductItemViews.Bind(data.Filter, titlePath));
        }
        return button;
    }

    /// <summary>
    /// The view model is activated with a reason taken from the navigation mode before its load
    /// command runs.
    /// </summary>
    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        ViewModel.OnActivated(e.NavigationMode.ToActivationReason());
        ViewModel.LoadedCommand.Execute(null);
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        base.OnNavigatedFrom(e);
        // Deactivation happens only while the view model is activated, so a page left twice does
        // not deactivate it again.
        if (ViewModel.IsActivated)
        {
            ViewModel.OnDeactivated(ObservableViewModel.DeactivationReason.NavigatedFrom);
        }
    }
}
