using Microsoft.UI.Xaml;

namespace Dorbeza.Converters;

/// <summary>
/// Visibility from a value, for x:Bind function bindings.
/// </summary>
public static class VisibilityConverters
{
    public static Visibility VisibleIfTrue(bool value) => value ? Visibility.Visible : Visibility.Collapsed;

    public static Visibility VisibleIfFalse(bool value) => value ? Visibility.Collapsed : Visibility.Visible;

    public static Visibility VisibleIfZero(int value) => value == 0 ? Visibility.Visible : Visibility.Collapsed;
}
