/*
 * Shows the updates tab, built in code: a header with a check button and a spinner, a status line,
 * a block for the app's own update, and a repeated list of notifications. Every dynamic part binds
 * to the view model, much of it through its UpdateManager property, so the view only reflects
 * state and invokes commands. Each arrival on the page activates the view model and runs the same
 * refresh the button runs. Leaving deactivates it if it is still active.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Services;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza.Views.Tabs;

public sealed partial class NotificationsView : Page
{
    public NotificationsViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<NotificationsViewModel>();

    public NotificationsView()
    {
        DataContext = ViewModel;
        Content = CreateContent();
    }

    private ScrollViewer CreateContent()
    {
        var panel = new StackPanel { Spacing = 12, Padding = new Thickness(24) };
        var header = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 12 };
        header.Children.Add(ProductItemViews.CreateHeading(L.Localized("Updates")));
        header.Children.Add(new Button { Content = L.Localized("Check for updates"), Command = ViewModel.RefreshCommand });
        var checking = new ProgressRing { IsActive = true, Width = 20, Height = 20 };
        // The dotted path reads IsCheckingForUpdates from the view model's UpdateManager, so the
        // spinner shows only while that flag is true.
        checking.SetBinding(VisibilityProperty, ProductItemViews.Bind(ViewModel, "UpdateManager.IsCheckingForUpdates", converter: ProductItemViews.VisibleWhenTrue));
        header.Children.Add(checking);
        panel.Children.Add(header);
        panel.Children.Add(ProductItemViews.CreateText(ViewModel, "UpdateManager.UpdateStatus"));

        // The app's own update: downloading, then pending until a restart applies it.
        var appUpdate = new StackPanel { Spacing = 4 };
        appUpdate.Children.Add(new TextBlock { Text = "ZalraVex", Style = (Style)Application.Current.Resources["BodyStrongTextBlockStyle"] });
        appUpdate.Children.Add(ProductItemViews.CreateText(ViewModel, nameof(NotificationsViewModel.ZalraVexWhatsNew)));
        var downloading = new ProgressBar { IsIndeterminate = true };
        downloading.SetBinding(VisibilityProperty, ProductItemViews.Bind(ViewModel, "UpdateManager.IsZalraVexDownloadingUpdate", converter: ProductItemViews.VisibleWhenTrue));
        appUpdate.Children.Add(downloading);
        var restart = new Button { Content = L.Localized("Restart") };
        // StartupService is looked up when the button is clicked, not when the page is built.
        restart.Click += (_, _) => App.Current.Services.GetRequiredService<StartupService>().RestartApplication();
        restart.SetBinding(VisibilityProperty, ProductItemViews.Bind(ViewModel, "UpdateManager.IsZalraVexPendingUpdate", converter: ProductItemViews.VisibleWhenTrue));
        appUpdate.Children.Add(restart);
        // The whole block is hidden unless IsZalraVexUpdating is true. Inside it, the progress bar
        // and the restart button each follow their own flag, so either, both or neither can show.
        appUpdate.SetBinding(VisibilityProperty, ProductItemViews.Bind(ViewModel, "UpdateManager.IsZalraVexUpdating", converter: ProductItemViews.VisibleWhenTrue));
        panel.Children.Add(appUpdate);

        // The repeater calls CreateNotification for each item it realizes, to build that item's
        // element.
        var notifications = new ItemsRepeater { ItemTemplate = new ProductItemViews.ElementFactory(CreateNotification) };
        notifications.SetBinding(ItemsRepeater.ItemsSourceProperty, ProductItemViews.Bind(ViewModel, nameof(NotificationsViewModel.Notifications)));
        panel.Children.Add(notifications);
        return new ScrollViewer { Content = panel };
    }

    /// <summary>
    /// An outdated product: its title, what is new, and its action button to update it.
    /// </summary>
    private static UIElement CreateNotification(object notification)
    {
        var item = new StackPanel { Spacing = 4, Padding = new Thickness(0, 8, 0, 8) };
        // These bindings go by property name on the item object, so a type in Notifications must
        // expose Title and Description for text to appear.
        item.Children.Add(ProductItemViews.CreateText(notification, "Title", "BodyStrongTextBlockStyle"));
        item.Children.Add(ProductItemViews.CreateText(notification, "Description"));
        item.Children.Add(ProductItemViews.CreateActionButton(notification));
        return item;
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        ViewModel.OnActivated(e.NavigationMode.ToActivationReason());
        // Every arrival on the page checks for updates, just as pressing the button would.
        ViewModel.RefreshCommand.Execute(null);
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
