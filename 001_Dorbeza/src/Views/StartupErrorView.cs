/*
 * Lays out a start-up error in code as a centred panel at most 560 wide: the title, a wrapped
 * selectable message, and a row with a button for each action that is set. StartupErrorInfo fixes
 * the title and message at construction, while the button contents and actions are settable. The
 * view reads all of them once in its constructor, so changes made afterwards do not show.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Views;

/// <summary>
/// Shown instead of the main view when start-up fails: the error, and up to two buttons that retry
/// or repair.
/// </summary>
public sealed partial class StartupErrorView : UserControl
{
    public StartupErrorView(StartupErrorInfo info)
    {
        var panel = new StackPanel { Spacing = 12, MaxWidth = 560, VerticalAlignment = VerticalAlignment.Center, HorizontalAlignment = HorizontalAlignment.Center };
        panel.Children.Add(new TextBlock { Text = info.Title, Style = (Style)Application.Current.Resources["SubtitleTextBlockStyle"] });
        panel.Children.Add(new TextBlock { Text = info.Message, TextWrapping = TextWrapping.Wrap, IsTextSelectionEnabled = true });

        var buttons = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
        AddButton(buttons, info.PrimaryButtonContent, info.PrimaryButtonAction);
        AddButton(buttons, info.SecondaryButtonContent, info.SecondaryButtonAction);
        panel.Children.Add(buttons);

        Content = panel;
    }

    private static void AddButton(Panel buttons, string? content, Action? action)
    {
        // A button without an action is left out whatever its content, while an action with null
        // content still gives a button with no text.
        if (action is null)
        {
            return;
        }

        var button = new Button { Content = content };
        button.Click += (_, _) => action();
        buttons.Children.Add(button);
    }

    public class StartupErrorInfo(string title, string message)
    {
        public string Title { get; } = title;
        public string Message { get; } = message;
        public Action? PrimaryButtonAction { get; set; }
        public string? PrimaryButtonContent { get; set; }
        public Action? SecondaryButtonAction { get; set; }
        public string? SecondaryButtonContent { get; set; }
    }
}
