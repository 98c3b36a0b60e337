// Stand-in for CommunityToolkit.WinUI.Animations' AnimationBuilder (package not served): the opacity
// animation the app starts, run as a XAML storyboard.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;

namespace CommunityToolkit.WinUI.Animations;

public sealed class AnimationBuilder
{
    private readonly List<(double To, TimeSpan Duration, EasingMode EasingMode)> _opacity = [];

    public static AnimationBuilder Create() => new();

    public AnimationBuilder Opacity(double to, TimeSpan? duration = null, EasingMode easingMode = EasingMode.EaseInOut)
    {
        _opacity.Add((to, duration ?? TimeSpan.FromMilliseconds(400), easingMode));
        return this;
    }

    /// <summary>
    /// The toolkit's Opacity runs on the composition layer by default. This stub always runs a XAML
    /// storyboard on the Opacity dependency property instead.
    /// </summary>
    public void Start(UIElement element)
    {
        var storyboard = new Storyboard();
        foreach (var (to, duration, easingMode) in _opacity)
        {
            var animation = new DoubleAnimation { To = to, Duration = duration, EasingFunction = new CubicEase { EasingMode = easingMode } };
            Storyboard.SetTarget(animation, element);
            Storyboard.SetTargetProperty(animation, nameof(UIElement.Opacity));
            storyboard.Children.Add(animation);
        }

        storyboard.Begin();
    }
}
