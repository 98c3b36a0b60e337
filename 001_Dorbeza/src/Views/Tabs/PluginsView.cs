/*
 * Shows the plugins tab. The page takes its view model from the app's service container, makes it
 * the DataContext and hands it to the shared section-page builder for all of its content. Arriving
 * activates the view model and runs its load command; leaving deactivates it only while it is
 * still active.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza.Views.Tabs;

public sealed partial class PluginsView : Page
{
    public PluginsViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<PluginsViewModel>();

    public PluginsView()
    {
        DataContext = ViewModel;
        Content = ProductItemViews.CreateSectionPage(ViewModel);
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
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
