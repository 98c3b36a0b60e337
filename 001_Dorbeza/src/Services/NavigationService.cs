/*
 * Provides the app's navigation and modal entry points: page navigation is only announced through
 * events for a subscriber to act on, while modals are built here from a registered view type and
 * shown either inline through the main view or in a separate top-level window. RegisterModal must
 * run for a view model before DisplayModal can show it. A window modal is tracked in one shared
 * field that its Closed handler clears, and HideCurrentModalAsync relies on that clearing to
 * report success. LaunchUriAsync routes recognised protocol links back into the running window and
 * hands everything else to the OS.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.UI.Windowing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Helpers;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Models;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Models.Theming;
using Dorbeza.Views;
using CommunityToolkit.Mvvm.DependencyInjection;
using Uri = System.Uri;
using System.Diagnostics.CodeAnalysis;

namespace Dorbeza.Services;

public class NavigationService
{
    private readonly ILogger<NavigationService> _logger;
    private readonly SettingsService _settingsService;
    /// <summary>
    /// Keyed by view model type; registering the same view model again replaces the earlier view
    /// type.
    /// </summary>
    private readonly Dictionary<Type, ModalRegistration> _registeredModals = [];
    /// <summary>
    /// Holds at most one window modal; inline modals are tracked by the main view, not here.
    /// </summary>
    private ModalWindow? _activeModalWindow; 
    /// <summary>
    /// Serialises concurrent HideCurrentModalAsync calls.
    /// </summary>
    private readonly AsyncMutex _modalMutex = new();


    public event EventHandler<NavigationEventArgs>? NavigationRequested;
    public event EventHandler<object?>? GoBackRequested;
    public event EventHandler? Navigated;

    public NavigationService(ILogger<NavigationService> logger, SettingsService settingsService)
    {
        _logger = logger;
        _settingsService = settingsService;
    }    

    public void NavigateTo<T>(object? parameter = null, NavigationTransitionInfo? transitionInfo = null) where T : class
    {
        NavigateTo(typeof(T), parameter, transitionInfo);
    }

    /// <summary>
    /// Only raises NavigationRequested; no navigation happens unless a subscriber performs it.
    /// </summary>
    public void NavigateTo(Type pageType, object? parameter = null, NavigationTransitionInfo? transitionInfo = null)
    {
        NavigationRequested?.Invoke(this, new NavigationEventArgs(pageType, parameter, transitionInfo));
    }
    
    /// <summary>
    /// Any exception, a window whose content is not the main view, or no current page all yield
    /// null.
    /// </summary>
    public Type? GetCurrentPageType()
    {
        try
        {
            if (App.Current?.DorbezaWindow?.Content is MainView mainView)
            {
                return mainView.CurrentContentPage?.GetType();
            }
        }
        catch { }
        
        return null;
    }

    /// <summary>
    /// Lets the code that actually performs navigation raise Navigated to listeners.
    /// </summary>
    public void InvokeNavigated()
    {
        Navigated?.Invoke(this, EventArgs.Empty);
    }

    public void RegisterModal<TViewModel, [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TView, TNavigationArgs>()
        where TViewModel : ObservableModalViewModel<TNavigationArgs>
        where TView : UserControl, IModal<TNavigationArgs>
        where TNavigationArgs : struct
    {
        _registeredModals[typeof(TViewModel)] = new(typeof(TView));
    }

    public bool DisplayModal<TViewModel, TNavigationArgs>(TNavigationArgs args, ModalDisplayHint displayHint = ModalDisplayHint.Inline, Action? onModalClosed = null, AppTheme modalTheme = AppTheme.System)
        where TViewModel : ObservableModalViewModel<TNavigationArgs>
        where TNavigationArgs : struct

    {
        // A second request while a window modal is open brings that window forward and reports
        // false instead of stacking another one.
        if (_activeModalWindow != null)
        {
            _activeModalWindow.Activate();
            return false;
        }
        var viewModel = App.Current.Services.GetRequiredService<TViewModel>()!;
        
        // Throws KeyNotFoundException if RegisterModal was not called for this view model type.
        var type = _registeredModals[typeof(TViewModel)].ViewType;

        var modalView = (Activator.CreateInstance(type) ) as UserControl;
        if (modalView is not IModal<TNavigationArgs> modalInstance)
        {
            _logger.LogError("Unable to create modal view instance!");
            return false;
        }

        modalView.DataContext = viewModel;

        // An explicit Light or Dark request wins; otherwise the user setting decides, so
        // modalTheme System with a Dark setting gives ElementTheme.Dark, and a System setting
        // gives Default so the view follows the OS.
        var contentTheme = modalTheme switch
        {
            AppTheme.Light => ElementTheme.Light,
            AppTheme.Dark => ElementTheme.Dark,
            _ => _settingsService.Theme switch
            {
                AppTheme.System => ElementTheme.Default,
                AppTheme.Light => ElementTheme.Light,
                AppTheme.Dark => ElementTheme.Dark,
                _ => ElementTheme.Light
            }
        };

        if (displayHint == ModalDisplayHint.InlineFallback)
        {
            // InlineFallback becomes Inline while the main window is visible and a separate window
            // otherwise.
            displayHint = DorbezaWindow.IsWindowVisible ? ModalDisplayHint.Inline : ModalDisplayHint.Window;
        }

        if (displayHint == ModalDisplayHint.Window)
        {
            var displayArea = DisplayArea.Primary;
            var scalingFactor = DpiHelper.GetScalingFactorForDisplayArea(displayArea);
            // Limits are 70% of the primary work area, capped, then divided by the scaling factor
            // to get effective pixels; a 1920x1080 work area at scale 1.5 gives maxHeight
            // min(756,1600)/1.5 = 504 and maxWidth min(1344,1120)/1.5 ≈ 746.7.
            var maxHeight = Math.Min(displayArea.WorkArea.Height * 0.7, 1600 /* Arbitrarily chosen to be resonable */) / scalingFactor;
            var maxWidth = Math.Min(displayArea.WorkArea.Width * 0.7, 1120 /* Arbitrarily chosen to be resonable */) / scalingFactor;

            // Takes the measured size in effective pixels, clamps the height, shrinks the modal if
            // it is taller than that, removes 30 for the title bar and converts to physical
            // pixels; with scale 1.5 and maxHeight 504, a 600x800 modal becomes 900x711, centred
            // at ((1920-900)/2, ceil((1080-711)/2)) = (510, 185).
            void AdjustAndResizeWindow(double width, double height, bool adjustPosition)
            {
                if (height > maxHeight)
                    height = maxHeight;

                _logger.LogInformation("Setting window modal size to {Width} x {Height}", width, height);

                if (_activeModalWindow.Content is ScrollView scrollView && 
                    scrollView.Content is UserControl modal &&
                    modal.ActualHeight > height)
                {
                    modal.Height = height;
                }
                    
                height -= 30 /* Provisional space for title bar */;
                width *= scalingFactor;
                height *= scalingFactor;

                if (adjustPosition)
                {
                    var moveToX = (int)Math.Ceiling((displayArea.WorkArea.Width - width) / 2);
                    var moveToY = (int)Math.Ceiling((displayArea.WorkArea.Height - height) / 2);
                    _activeModalWindow.AppWindow.Move(new Windows.Graphics.PointInt32(moveToX, moveToY));    
                }
                _activeModalWindow.AppWindow.ResizeClient(new Windows.Graphics.SizeInt32
                {
                    Width = (int) Math.Ceiling(width), 
                    Height = (int) Math.Ceiling(height)
                });
            }

            // The closures below read the field rather than a local, so they act on whichever
            // window the field holds when they run.
            _activeModalWindow = new ModalWindow(viewModel.Configuration.Title ?? "ZalraVex Interactive Modal", modalView);
            _activeModalWindow.Closed += (s, e) =>
            {
                if (_activeModalWindow.Content is not ScrollView scrollView || 
                    scrollView.Content is not UserControl modal ||
                    modal.DataContext is not BaseObservableModalViewModel modalViewModel)
                    return;

                // Setting Handled keeps the window open when the view model refuses dismissal,
                // leaving the field set.
                if (!modalViewModel.CanDismiss)
                {
                    e.Handled = true;
                    return;
                }

                modalViewModel.OnDismiss();
                if (modal is IDismissibleModal dismissibleModal)
                    dismissibleModal.OnDismiss();

                Sentry.SentrySdk.AddBreadcrumb("Hide Window Modal", "app.navigation", "navigation", new Dictionary<string, string>
                {
                    {"from", modal.GetType().Name},
                    {"to", GetCurrentPageType()?.Name ?? string.Empty}
                });

                App.Current.Services.GetRequiredService<ILogger<MainView>?>()!.LogInformation("Hide Window Modal: {Modal}", modal.GetType().Name);

                // Clearing the field here is what lets a later DisplayModal open a new window and
                // what HideCurrentModalAsync checks after Close.
                _activeModalWindow = null;
                onModalClosed?.Invoke();
            };
            modalView.RequestedTheme = contentTheme;
            modalView.VerticalAlignment = VerticalAlignment.Top;
            modalView.VerticalContentAlignment = VerticalAlignment.Top;
            modalView.MinHeight = viewModel.Configuration.MinHeight;

            // This is a hack to work around caching of the measurement done by WinUI
            // Since the control is loaded first, the control is measured and cached
            modalView.Loaded += (s, e) =>
            {
                AdjustAndResizeWindow(modalView.ActualWidth, modalView.ActualHeight, true);
                _activeModalWindow.AppWindow.Show(true);
            };

            // This then fires when window is fully measured and loaded, so we can grab heights properly
            ((ScrollView)_activeModalWindow.Content).ExtentChanged += (s, e) =>
            {
                AdjustAndResizeWindow(modalView.ActualWidth, modalView.ActualHeight, false);    
            };
            
            // The view model's MaxWidth can only lower the width limit, never raise it above the
            // work-area-derived cap.
            var requestedMaxWidth = viewModel.Configuration.MaxWidth;
            if (maxWidth > requestedMaxWidth)
            {
                maxWidth = requestedMaxWidth;
            }
            // Starts at the maximum size in physical pixels so the content can lay out before the
            // Loaded handler shrinks the window to fit.
            _activeModalWindow.AppWindow.ResizeClient(new Windows.Graphics.SizeInt32{
                Width = (int)Math.Ceiling(maxWidth * scalingFactor), 
                Height = (int)Math.Ceiling(maxHeight * scalingFactor)
            });
            
            // Called after DataContext is set so both the view and its view model receive the
            // arguments before the window is shown.
            modalInstance.OnDisplay(args);
            viewModel.OnDisplay(args);
            _activeModalWindow.SetTitle(viewModel.Configuration.Title ?? "ZalraVex Interactive Modal");

            Sentry.SentrySdk.AddBreadcrumb("Display Window Modal", "app.navigation", "navigation", new Dictionary<string, string>
            {
                {"from",  GetCurrentPageType()?.Name ?? string.Empty},
                {"to", modalView.GetType().Name}
            });

            App.Current.Services.GetRequiredService<ILogger<MainView>?>()!.LogInformation("Display Window Modal: {Modal}", modalView.GetType().Name);

            return true;
        }

        // display modally
        if (App.Current.DorbezaWindow?.Content is not MainView mainView)
        {
            _logger.LogError("Unable to grab an instance to the main view to display this modal!");
            return false;
        }

        return mainView.DisplayModal(viewModel, modalView, args, onModalClosed, contentTheme);
    }

    public async Task<bool> HideCurrentModalAsync(bool forceClose = false)
    {
        using var _ = await _modalMutex.LockAsync();
        
        // window modal? 
        if (_activeModalWindow != null)
        {
            _activeModalWindow.Close();
            // True only if the Closed handler cleared the field, which does not happen when the
            // modal refuses dismissal.
            return _activeModalWindow == null;
        }
        
        // Not a window modal
        // Then it must be an interactive modal
        if (App.Current.DorbezaWindow?.Content is not MainView mainView)
        {
            _logger.LogError("Unable to grab an instance to the main view to hide this modal!");
            return false;
        }

        return await mainView.HideCurrentModalAsync(false, forceClose);
    }

    public async Task LaunchUriAsync(Uri uri, bool pipeViaZalraVexApp = false)
    {
        // Links are only handled in-app when routing is requested, the protocol area is recognised
        // and a main window exists; every other case falls through to the OS launcher.
        if (pipeViaZalraVexApp)
        {
            var arguments = DorbezaWindow.ParseProtocolActivationArguments(uri);
            if (string.IsNullOrEmpty(arguments.OptionalSource))
            {
                // Fills a missing source with the last recorded activation source so in-app
                // handling keeps attribution.
                arguments = arguments with { OptionalSource = AnalyticsManager.Instance.LastActivationSource };
            }
            if (arguments.Area is not LaunchArea.UnknownProtocol)
            {
                var activeWindow = App.Current.DorbezaWindow;
                if (activeWindow is not null)
                {
                    activeWindow.ProcessActivationArguments(arguments);
                    return;
                }
            }
        }

        await Windows.System.Launcher.LaunchUriAsync(uri);
    }

    public ModalWindow? GetActiveWindowModal() => _activeModalWindow;    

    /// <summary>
    /// The annotation keeps the view's public constructors through trimming so
    /// Activator.CreateInstance in DisplayModal can still build it.
    /// </summary>
    private class ModalRegistration([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] Type viewType)
    {
        [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)]
        public Type ViewType { get; } = viewType;
    }
}
