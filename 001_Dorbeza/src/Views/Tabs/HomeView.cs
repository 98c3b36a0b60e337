/*
 * Builds the home tab in code rather than markup. The page takes its view model from the app's
 * service container and makes it the DataContext. It lays out three banners whose open state or
 * visibility is bound to view-model properties and whose buttons invoke its commands. Arriving on
 * the page activates the view model and runs its load command. Leaving deactivates it, but only if
 * it is still active.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza.Views.Tabs;

public sealed partial class HomeView : Page
{
    public HomeViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<HomeViewModel>();

    public HomeView()
    {
        DataContext = ViewModel;
        Content = CreateContent();
    }

    private ScrollViewer CreateContent()
    {
        var firstRun = new InfoBar
        {
            Title = L.Localized("Welcome to ZalraVex"),
            ActionButton = new Button { Content = L.Localized("Get started"), Command = ViewModel.StartFirstRunExperienceCommand },
            CloseButtonCommand = ViewModel.DismissFirstRunExperienceCommand
        };
        // Two-way, so closing the bar writes ShowFirstRunExperience back to the view model as well
        // as following it.
        firstRun.SetBinding(InfoBar.IsOpenProperty, ProductItemViews.Bind(ViewModel, nameof(HomeViewModel.ShowFirstRunExperience), BindingMode.TwoWay));

        var optIn = new ToggleSwitch { Header = L.Localized("Keep in touch") };
        optIn.SetBinding(ToggleSwitch.IsOnProperty, ProductItemViews.Bind(ViewModel, nameof(HomeViewModel.IsMarketingOptedIn), BindingMode.TwoWay));
        var marketing = new InfoBar
        {
            Title = L.Localized("Keep in touch"),
            Message = L.Localized("Stay informed about the latest products on ZalraVex, tips and tutorials and special offers straight to your inbox"),
            Content = optIn,
            CloseButtonCommand = ViewModel.DismissMarketingBannerCommand
        };
        marketing.SetBinding(InfoBar.IsOpenProperty, ProductItemViews.Bind(ViewModel, nameof(HomeViewModel.ShowMarketingBanner), BindingMode.TwoWay));

        var signIn = new InfoBar
        {
            Title = L.Localized("Sign in to continue"),
            IsClosable = false,
            IsOpen = true,
            ActionButton = new Button { Content = L.Localized("Sign in"), Command = ViewModel.SignInRequestCommand }
        };
        // This bar is always open and cannot be closed; only its visibility changes, and it is
        // hidden while IsLoggedIn is true.
        signIn.SetBinding(VisibilityProperty, ProductItemViews.Bind(ViewModel, nameof(HomeViewModel.IsLoggedIn), converter: ProductItemViews.VisibleWhenFalse));

        return ProductItemViews.CreateSectionPage(ViewModel, firstRun, marketing, signIn);
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // Activation comes before the load command, so the view model is already active when
        // loading starts.
        ViewModel.OnActivated(e.NavigationMode.ToActivationReason());
        ViewModel.LoadedCommand.Execute(null);
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        base.OnNavigatedFrom(e);
        // The guard keeps a view model that is already deactivated from being deactivated a second
        // time.
        if (ViewModel.IsActivated)
        {
            ViewModel.OnDeactivated(ObservableViewModel.DeactivationReason.NavigatedFrom);
        }
    }
}
