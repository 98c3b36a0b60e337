/*
 * A templated status control whose Title, Icon, Message and RefreshCommand are plain dependency
 * properties without change callbacks, so the template alone decides how they appear and when the
 * command runs.
 */
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls;

/// <summary>
/// A status message with an icon, a title and a refresh action, shown where a page could not load.
/// </summary>
public class InfoStatus : Control
{
    /// <summary>
    /// All three text properties default to null, and nothing here checks or converts them.
    /// </summary>
    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register("Title", typeof(string), typeof(InfoStatus), new PropertyMetadata(null));

    public static readonly DependencyProperty IconProperty =
        DependencyProperty.Register("Icon", typeof(string), typeof(InfoStatus), new PropertyMetadata(null));

    public static readonly DependencyProperty MessageProperty =
        DependencyProperty.Register("Message", typeof(string), typeof(InfoStatus), new PropertyMetadata(null));

    /// <summary>
    /// Defaults to null; the control itself never runs it, so it only takes effect through the
    /// template.
    /// </summary>
    public static readonly DependencyProperty RefreshCommandProperty =
        DependencyProperty.Register("RefreshCommand", typeof(ICommand), typeof(InfoStatus), new PropertyMetadata(null));

    public string? Title { get => (string?)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public string? Icon { get => (string?)GetValue(IconProperty); set => SetValue(IconProperty, value); }
    public string? Message { get => (string?)GetValue(MessageProperty); set => SetValue(MessageProperty, value); }
    public ICommand? RefreshCommand { get => (ICommand?)GetValue(RefreshCommandProperty); set => SetValue(RefreshCommandProperty, value); }

    public InfoStatus()
    {
        // Picks up the InfoStatus default style, which supplies the template.
        DefaultStyleKey = typeof(InfoStatus);
    }
}
