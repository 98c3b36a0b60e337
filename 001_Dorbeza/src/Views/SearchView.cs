/*
 * Builds the search page in code around a SearchViewModel taken from the app's service container.
 * The view model serves as DataContext and feeds a title, a no-results line, the shared section
 * page and an element list placed after the sections. On navigation, a string parameter becomes
 * the search term before the view model is activated and its load command runs. On leaving, the
 * view model is deactivated only while it is still activated.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels;

namespace Dorbeza.Views;

public sealed partial class SearchView : Page
{
    public SearchViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<SearchViewModel>();

    public SearchView()
    {
        DataContext = ViewModel;

        var title = ProductItemViews.CreateText(ViewModel, nameof(SearchViewModel.Title), "SubtitleTextBlockStyle");
        // Shown once a search for a term has ended without results or error; not while it loads, and
        // not for an empty term, which leaves a blank page.
        var noResults = new TextBlock { Text = L.Localized("No results found"), Visibility = Visibility.Collapsed };
        // The text is recomputed only when one of these five properties changes, so a condition
        // that reads any other property would not refresh it.
        ViewModel.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName is nameof(SearchViewModel.AnyResults) or nameof(SearchViewModel.IsLoading) or nameof(SearchViewModel.HasError)
                or nameof(SearchViewModel.SearchTerm) or nameof(SearchViewModel.ElementErrorInfo))
            {
                noResults.Visibility = ViewModel is { AnyResults: false, IsLoading: false, HasError: false, ElementErrorInfo: null } && !string.IsNullOrEmpty(ViewModel.SearchTerm)
                    ? Visibility.Visible : Visibility.Collapsed;
            }
        };
        var page = ProductItemViews.CreateSectionPage(ViewModel, title, noResults);
        // CreateSectionPage returns a ScrollViewer whose content is a StackPanel, and the cast
        // below relies on that to put the element list after the sections.
        var elements = ProductItemViews.CreateElementList(ViewModel, ViewModel.ElementData, nameof(SearchViewModel.ElementErrorInfo), nameof(SearchViewModel.ElementsLoading));
        ((StackPanel)page.Content).Children.Add(elements);
        Content = page;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // The term is set before OnActivated and LoadedCommand run; a navigation without a string
        // parameter keeps whatever term the view model already held.
        if (e.Parameter is string searchTerm)
        {
            ViewModel.SearchTerm = searchTerm;
        }

        ViewModel.OnActivated(e.NavigationMode.ToActivationReason());
        ViewModel.LoadedCommand.Execute(null);
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        base.OnNavigatedFrom(e);
        if (ViewModel.IsActivated)
        {
            ViewModel.OnDeactivated(ObservableViewModel.DeactivationReason.NavigatedFrom);
        }
    }
}
