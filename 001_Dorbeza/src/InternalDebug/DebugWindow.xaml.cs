/*
 * Opens a Mica-backed window hosting a DebugWindowView with content extended into the title bar,
 * whose theme follows the app's theme setting where customization is supported. On close, the
 * view's view model is told it was navigated from.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Services;
using Dorbeza.ViewModels;

namespace Dorbeza.InternalDebug;

public sealed class DebugWindow : Window
{
    public DebugWindow()
    {
        SystemBackdrop = new MicaBackdrop();

        Closed += DebugWindow_Closed;
        ExtendsContentIntoTitleBar = true;
        Content = new DebugWindowView();
        AppWindow.Title = "ZalraVex Debug Explorer";
        AppWindow.SetIcon("Assets/logo.ico");
        if (AppWindowTitleBar.IsCustomizationSupported())
        {
            // Any theme mapping to neither Light nor Dark falls back to the default app mode.
            var theme = App.Current.Services.GetRequiredService<SettingsService>().Theme.ToSystemTheme();
            AppWindow.TitleBar.PreferredTheme = theme switch
            {
                Models.Theming.SystemTheme.Light => TitleBarTheme.Light,
                Models.Theming.SystemTheme.Dark => TitleBarTheme.Dark,
                _ => TitleBarTheme.UseDefaultAppMode,
            };
        }
    }

    private void DebugWindow_Closed(object sender, WindowEventArgs args)
    {
        // Skipped if Content no longer holds a DebugWindowView.
        if (Content is DebugWindowView instance)
        {
            instance.ViewModel.OnDeactivated(ObservableViewModel.DeactivationReason.NavigatedFrom);
        }
    }
}
