using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Models.Products;
using Dorbeza.ViewModels;

namespace Dorbeza.Views;

public sealed partial class ProductDetailView
{
    public ProductDetailViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<ProductDetailViewModel>();

    public ProductDetailView()
    {
        DataContext = ViewModel;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        ViewModel.OnActivated(e.NavigationMode.ToActivationReason());
        if (e.Parameter is ProductLoadInfo loadInfo)
        {
            _ = ViewModel.LoadAsync(loadInfo);
        }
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
