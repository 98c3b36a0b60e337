using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace Dorbeza.Modals;

/// <summary>
/// What the modal views built in code share: bindings to the modal's view model, which the
/// navigation service sets as the view's DataContext, the converters they need, and the buttons.
/// </summary>
internal static class ModalContent
{
    public static readonly IValueConverter VisibleWhenTrue = new VisibilityConverter(value => value is true);
    public static readonly IValueConverter IsNotNull = new NotNullConverter();

    /// <summary>
    /// Binds the property to a path of the view model; two-way bindings write back on each change.
    /// </summary>
    public static T Bind<T>(this T element, DependencyProperty property, string path, BindingMode mode = BindingMode.OneWay, IValueConverter? converter = null)
        where T : FrameworkElement
    {
        element.SetBinding(property, new Binding
        {
            Path = new PropertyPath(path),
            Mode = mode,
            Converter = converter,
            UpdateSourceTrigger = mode == BindingMode.TwoWay ? UpdateSourceTrigger.PropertyChanged : UpdateSourceTrigger.Default
        });
        return element;
    }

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
        new InfoBar { Severity = InfoBarSeverity.Error, IsClosable = false }
            .Bind(InfoBar.IsOpenProperty, "ErrorInfo", converter: IsNotNull)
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

    private sealed class VisibilityConverter(Func<object, bool> isVisible) : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) => isVisible(value) ? Visibility.Visible : Visibility.Collapsed;

        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
    }

    private sealed class NotNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) => value is not null;

        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
    }
}
