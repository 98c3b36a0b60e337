using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Models.Sections;
using Dorbeza.ViewModels;

namespace Dorbeza.Views;

public sealed partial class DynamicProductsView : Page
{
    public DynamicProductsViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<DynamicProductsViewModel>();

    public DynamicProductsView()
    {
        DataContext = ViewModel;
        Content = ProductItemViews.CreateSectionPage(ViewModel);
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        if (e.Parameter is DynamicCosmosSection.DynamicCosmosSectionData data)
        {
            ViewModel.Data = data;
        }
        else if (e.Parameter is CosmosSection.FixedCosmosSectionData fixedData)
        {
            ViewModel.FixedData = fixedData;
        }
        else if (e.Parameter is string partnerId)
        {
            ViewModel.Data = new DynamicCosmosSection.DynamicCosmosSectionData { PartnerId = partnerId, Ordering = CosmosV2.ProductSearchOrdering.Mostdownloaded };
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
