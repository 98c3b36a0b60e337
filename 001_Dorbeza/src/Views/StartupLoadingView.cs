/*
 * Shows nothing but an active progress ring centred in the control, with no state of its own.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Views;

public sealed partial class StartupLoadingView : UserControl
{
    public StartupLoadingView()
    {
        Content = new ProgressRing { IsActive = true, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };
    }
}
