using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza.Views.Tabs;

public sealed partial class SettingsView
{
    public SettingsViewModel ViewModel { get; } = App.Current.Services.GetRequiredService<SettingsViewModel>();

    /// <summary>
    /// The page's XAML is not in the tree, so there is no markup to load: the page only takes its
    /// view model.
    /// </summary>
    private void InitializeComponent()
    {
        DataContext = ViewModel;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        if (!ViewModel.IsActivated)
        {
            ViewModel.OnActivated(ObservableViewModel.ActivationReason.NavigatedTo);
        }

        ViewModel.LoadedCommand.Execute(null);
    }

    /// <summary>
    /// A text size change lays the page out again.
    /// </summary>
    private void OnPageLoaded()
    {
        DispatcherQueue.TryEnqueue(() => InvalidateMeasure());
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        base.OnNavigatedFrom(e);
        if (ViewModel.IsActivated)
        {
            ViewModel.OnDeactivated(ObservableViewModel.DeactivationReason.NavigatedFrom);
        }
    }

    /// <summary>
    /// Slides the page up 24 px while it fades in; completes when the animation ends.
    /// </summary>
    public static Task AnimateSlideFade(Page page)
    {
        var completion = new TaskCompletionSource();
        var transform = new TranslateTransform();
        page.RenderTransform = transform;

        var duration = new Duration(TimeSpan.FromMilliseconds(300));
        var easing = new ExponentialEase { EasingMode = EasingMode.EaseOut };
        var slide = new DoubleAnimation { From = 24, To = 0, Duration = duration, EasingFunction = easing };
        var fade = new DoubleAnimation { From = 0, To = 1, Duration = duration, EasingFunction = easing };
        Storyboard.SetTarget(slide, transform);
        Storyboard.SetTargetProperty(slide, "Y");
        Storyboard.SetTarget(fade, page);
        Storyboard.SetTargetProperty(fade, "Opacity");

        var storyboard = new Storyboard();
        storyboard.Children.Add(slide);
        storyboard.Children.Add(fade);
        storyboard.Completed += (_, _) => completion.TrySetResult();
        storyboard.Begin();
        return completion.Task;
    }
}
