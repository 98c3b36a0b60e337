using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Dorbeza.Views;

namespace Dorbeza.Modals;

/// <summary>
/// What the modal views built in code share, bound to the modal's view model, which the navigation
/// service sets as the view's DataContext: texts, buttons, the error and the panel.
/// </summary>
internal static class ModalContent
{
    public static TextBlock Text(string path, string style = "BodyTextBlockStyle") =>
        new TextBlock { TextWrapping = TextWrapping.Wrap, Style = (Style)Application.Current.Resources[style] }.Bind(TextBlock.TextProperty, path);

    public static Button CommandButton(string label, string commandPath, bool accent = false)
    {
        var button = new Button { Content = L.Localized(label) };
        if (accent)
        {
            button.Style = (Style)Application.Current.Resources["AccentButtonStyle"];
        }
        return button.Bind(ButtonBase.CommandProperty, commandPath, BindingMode.OneTime);
    }

    public static StackPanel Buttons(params UIElement[] buttons)
    {
        var panel = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8, HorizontalAlignment = HorizontalAlignment.Right };
        foreach (var button in buttons)
        {
            panel.Children.Add(button);
        }
        return panel;
    }

    /// <summary>
    /// The view model's error, with its title and message, shown while it is set.
    /// </summary>
    public static InfoBar Error() =>
        new InfoBar { Severity = InfoBarSeverity.Error, IsClosable = false, IsOpen = true }
            .Bind(UIElement.VisibilityProperty, "ErrorInfo", converter: ProductItemViews.VisibleWhenNotNull)
            .Bind(InfoBar.TitleProperty, "ErrorInfo.Title")
            .Bind(InfoBar.MessageProperty, "ErrorInfo.Message");

    public static StackPanel Panel(params UIElement[] children)
    {
        var panel = new StackPanel { Spacing = 12, Padding = new Thickness(24) };
        foreach (var child in children)
        {
            panel.Children.Add(child);
        }
        return panel;
    }
}
