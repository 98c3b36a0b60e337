using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Controls;
using Dorbeza.Models.Products;
using Dorbeza.ViewModels;

namespace Dorbeza.Views;

public sealed partial class ElementPackDetailView : Page
{
    public ElementPackDetailViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<ElementPackDetailViewModel>();

    public ElementPackDetailView()
    {
        DataContext = ViewModel;

        var panel = new StackPanel { Spacing = 12, Padding = new Thickness(24) };
        var title = new TextBlock { Style = (Style)Application.Current.Resources["SubtitleTextBlockStyle"] };
        title.SetBinding(TextBlock.TextProperty, new Binding { Source = ViewModel, Path = new PropertyPath("Product.Title") });
        panel.Children.Add(title);
        var partner = new HyperlinkButton { Command = ViewModel.NavigateToPartnerPageCommand };
        partner.SetBinding(ContentControl.ContentProperty, new Binding { Source = ViewModel, Path = new PropertyPath("Product.PartnerName") });
        panel.Children.Add(partner);
        var action = new ActionButton { HorizontalAlignment = HorizontalAlignment.Left };
        foreach (var (property, path) in new[]
                 {
                     (ActionButton.ProductProperty, "Product.Title"), (ActionButton.LicenseProperty, "Product.License"),
                     (ActionButton.IsLaunchableProperty, "Product.IsLaunchable"), (ActionButton.ProductDataProperty, "ActionButtonData"),
                     (ActionButton.CommandProperty, "ActionButtonData.InvokeCommand"), (ActionButton.PauseCommandProperty, "ActionButtonData.PauseCommand"),
                     (ActionButton.ResumeCommandProperty, "ActionButtonData.ResumeCommand"), (ActionButton.StopCommandProperty, "ActionButtonData.StopCommand"),
                     (ActionButton.RemoveCommandProperty, "ActionButtonData.RemoveCommand"), (ActionButton.ProgressAmountProperty, "ActionButtonData.DownloadProgress"),
                 })
        {
            action.SetBinding(property, new Binding { Source = ViewModel, Path = new PropertyPath(path) });
        }
        panel.Children.Add(action);
        var elements = new ListView { SelectionMode = ListViewSelectionMode.None, DisplayMemberPath = "Title" };
        elements.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Source = ViewModel, Path = new PropertyPath("Elements") });
        panel.Children.Add(elements);
        Content = new ScrollViewer { Content = panel };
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
