using Microsoft.UI.Xaml;

namespace Dorbeza.Controls;

/// <summary>
/// Attached "Id" that marks an element as the target of a step of the first-run tour.
/// </summary>
public class FirstRun : DependencyObject
{
    public static readonly DependencyProperty IdProperty =
        DependencyProperty.RegisterAttached("Id", typeof(string), typeof(FirstRun), new PropertyMetadata(null));

    public static string GetId(DependencyObject element) => (string)element.GetValue(IdProperty);

    public static void SetId(DependencyObject element, string value) => element.SetValue(IdProperty, value);
}
