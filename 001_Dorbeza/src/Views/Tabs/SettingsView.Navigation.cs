/*
 * Settings tab page that wires its loaded and scaling handlers at construction and plays a
 * slide-fade animation each time it is navigated to.
 */
using CommunityToolkit.WinUI;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Helpers;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.ViewModels.Tabs;
using Windows.Graphics;
using static Dorbeza.ViewModels.Tabs.SettingsViewModel;

namespace Dorbeza.Views.Tabs;

public sealed partial class SettingsView : Page
{
    public SettingsView()
    {
        Loaded += OnLoaded;
        InitializeComponent();
        ResourcesScalingHelper.AddHandlerPageLoaded(OnPageLoaded);
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // The animation task is discarded, so navigation carries on without waiting for it to
        // finish.
        _ = AnimateSlideFade(this);
    }
}
