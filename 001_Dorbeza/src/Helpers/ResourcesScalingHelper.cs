using Windows.UI.ViewManagement;

namespace Dorbeza.Helpers;

/// <summary>
/// Lets pages lay themselves out again, as on load, when the Windows text size changes.
/// </summary>
public static class ResourcesScalingHelper
{
    private static readonly List<Action> _pageLoadedHandlers = [];
    private static UISettings? _uiSettings;

    public static void AddHandlerPageLoaded(Action handler)
    {
        lock (_pageLoadedHandlers)
        {
            if (_uiSettings is null)
            {
                _uiSettings = new UISettings();
                _uiSettings.TextScaleFactorChanged += (_, _) =>
                {
                    Action[] handlers;
                    lock (_pageLoadedHandlers)
                        handlers = [.. _pageLoadedHandlers];

                    foreach (var h in handlers)
                        h();
                };
            }

            _pageLoadedHandlers.Add(handler);
        }
    }
}
