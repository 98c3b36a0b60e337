using Microsoft.Extensions.DependencyInjection;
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
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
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
