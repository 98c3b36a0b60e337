using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Models.Products;
using Dorbeza.Services;
using Dorbeza.ViewModels;

namespace Dorbeza.Views;

public sealed partial class ElementPackDetailView : Page
{
    public ElementPackDetailViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<ElementPackDetailViewModel>();

    public ElementPackDetailView()
    {
        DataContext = ViewModel;

        var panel = new StackPanel { Spacing = 12, Padding = new Thickness(24) };
        panel.Children.Add(ProductItemViews.CreatePageStatus(ViewModel));
        panel.Children.Add(ProductItemViews.CreateText(ViewModel, "Product.Title", "SubtitleTextBlockStyle"));
        panel.Children.Add(new HyperlinkButton { Command = ViewModel.NavigateToPartnerPageCommand }.Bind(ContentControl.ContentProperty, "Product.PartnerName", source: ViewModel));
        panel.Children.Add(ProductItemViews.CreateActionButton(ViewModel, "Product"));
        panel.Children.Add(ProductItemViews.CreateElementItems(ViewModel, nameof(ElementPackDetailViewModel.Elements)));
        Content = new ScrollViewer { Content = panel };
    }

    protected override async void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        ViewModel.OnActivated(e.NavigationMode.ToActivationReason());
        if (e.Parameter is ProductLoadInfo loadInfo)
        {
            await ViewModel.LoadAsync(loadInfo);
            // The page view names the loaded product.
            if (ViewModel.Product is not null)
            {
                AnalyticsManager.Instance.TrackPageView(this);
            }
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
