using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.ViewModels;

namespace Dorbeza.InternalDebug;

public sealed partial class DebugWindowView : UserControl
{
    /// <summary>
    /// Resolved from the app's service container when the control is built. GetRequiredService
    /// throws if the view model is not registered.
    /// </summary>
    public DebugWindowViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<DebugWindowViewModel>();

    public DebugWindowView()
    {
        DataContext = ViewModel;

        var refresh = new Button { Content = "Refresh", Command = ViewModel.RefreshCommand };
        var list = new ListView { ItemsSource = ViewModel.Items };
        var root = new Grid { Padding = new Thickness(16, 48, 16, 16), RowSpacing = 8 };
        root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
        Grid.SetRow(list, 1);
        root.Children.Add(refresh);
        root.Children.Add(list);
        Content = root;

        // The view model is activated here as if navigated to, then refreshed once, so the list is
        // filled as soon as the view opens.
        ViewModel.OnActivated(ObservableViewModel.ActivationReason.NavigatedTo);
        ViewModel.RefreshCommand.Execute(null);
    }
}
