/*
 * Event data for a navigation: the target page type, an arbitrary parameter and an optional
 * transition animation, all fixed once constructed.
 */
using System;
using Microsoft.UI.Xaml.Media.Animation;

namespace Dorbeza.Models.Navigation;

public class NavigationEventArgs : EventArgs
{
    /// <summary>
    /// Omitting the transition leaves TransitionInfo null.
    /// </summary>
    public NavigationEventArgs(Type pageType, object parameter, NavigationTransitionInfo transitionInfo = null)
    {
        PageType = pageType;
        Parameter = parameter;
        TransitionInfo = transitionInfo;
    }

    public Type PageType { get; }
    public object Parameter { get; }
    public NavigationTransitionInfo TransitionInfo { get; }
}
