/*
 * Shows one account button whose content and action follow the account state. Signed out, it runs
 * the sign-in command; while signing in, it runs the cancel command; signed in, it shows a picture
 * with a notification badge and the greeting, and it opens the supplied menu flyout. Every
 * dependency property shares one change callback that rebuilds the button from all current values,
 * so the properties can be set in any order.
 */
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media.Imaging;
using Dorbeza.Services;

namespace Dorbeza.Controls;

/// <summary>
/// The window's account control: signed out it signs in, while signing in it cancels, and signed in
/// it shows the user and opens <see cref="LoggedInMenuFlyout"/>.
/// </summary>
public sealed partial class UserProfile : UserControl
{
    /// <summary>
    /// The default is SignedOut, so a fresh control offers sign-in until State is set.
    /// </summary>
    public static readonly DependencyProperty StateProperty =
        DependencyProperty.Register("State", typeof(AccountManager.AccountState), typeof(UserProfile), new PropertyMetadata(AccountManager.AccountState.SignedOut, Changed));

    public static readonly DependencyProperty GreetingProperty =
        DependencyProperty.Register("Greeting", typeof(string), typeof(UserProfile), new PropertyMetadata(null, Changed));

    public static readonly DependencyProperty ImageProperty =
        DependencyProperty.Register("Image", typeof(string), typeof(UserProfile), new PropertyMetadata(null, Changed));

    public static readonly DependencyProperty LoginCommandProperty =
        DependencyProperty.Register("LoginCommand", typeof(ICommand), typeof(UserProfile), new PropertyMetadata(null, Changed));

    public static readonly DependencyProperty CancelLoginCommandProperty =
        DependencyProperty.Register("CancelLoginCommand", typeof(ICommand), typeof(UserProfile), new PropertyMetadata(null, Changed));

    public static readonly DependencyProperty NotificationsCountProperty =
        DependencyProperty.Register("NotificationsCount", typeof(int), typeof(UserProfile), new PropertyMetadata(0, Changed));

    public static readonly DependencyProperty LoggedInMenuFlyoutProperty =
        DependencyProperty.Register("LoggedInMenuFlyout", typeof(FlyoutBase), typeof(UserProfile), new PropertyMetadata(null, Changed));

    public AccountManager.AccountState State { get => (AccountManager.AccountState)GetValue(StateProperty); set => SetValue(StateProperty, value); }
    public string? Greeting { get => (string?)GetValue(GreetingProperty); set => SetValue(GreetingProperty, value); }
    public string? Image { get => (string?)GetValue(ImageProperty); set => SetValue(ImageProperty, value); }
    public ICommand? LoginCommand { get => (ICommand?)GetValue(LoginCommandProperty); set => SetValue(LoginCommandProperty, value); }
    public ICommand? CancelLoginCommand { get => (ICommand?)GetValue(CancelLoginCommandProperty); set => SetValue(CancelLoginCommandProperty, value); }
    public int NotificationsCount { get => (int)GetValue(NotificationsCountProperty); set => SetValue(NotificationsCountProperty, value); }
    public FlyoutBase? LoggedInMenuFlyout { get => (FlyoutBase?)GetValue(LoggedInMenuFlyoutProperty); set => SetValue(LoggedInMenuFlyoutProperty, value); }

    /// <summary>
    /// This one button stays the control's content for its whole life; only its content, command
    /// and flyout change.
    /// </summary>
    private readonly Button _button = new() { VerticalAlignment = VerticalAlignment.Center };

    public UserProfile()
    {
        Content = _button;
        // Property-changed callbacks don't fire for registered defaults, so this first call is
        // what builds the signed-out button.
        Update();
    }

    /// <summary>
    /// A change to any one property rebuilds the button from the current values of all of them.
    /// </summary>
    private static void Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((UserProfile)d).Update();

    private void Update()
    {
        // Both are cleared first so that a flyout or command from the previous state doesn't stay
        // attached; each case then sets only the one it uses.
        _button.Flyout = null;
        _button.Command = null;
        switch (State)
        {
            case AccountManager.AccountState.SignedIn:
                // A null greeting shows as an empty name. The badge takes NotificationsCount as it
                // is.
                var picture = new PersonPicture { Width = 28, Height = 28, DisplayName = Greeting ?? string.Empty, BadgeNumber = NotificationsCount };
                // Only an absolute URI loads a picture. A null Image, or a relative value such as
                // avatar.png, fails TryCreate and leaves the picture's default look.
                if (Uri.TryCreate(Image, UriKind.Absolute, out var image))
                {
                    picture.ProfilePicture = new BitmapImage(image);
                }
                // The picture and the greeting sit side by side, 8 pixels apart, and are built
                // fresh on each update.
                _button.Content = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8, Children = { picture, new TextBlock { Text = Greeting ?? string.Empty, VerticalAlignment = VerticalAlignment.Center } } };
                // A click now opens the menu flyout instead of running a command. With a null
                // LoggedInMenuFlyout, the button does nothing when clicked.
                _button.Flyout = LoggedInMenuFlyout;
                break;
            case AccountManager.AccountState.SigningIn:
                _button.Content = L.Localized("Cancel sign in");
                _button.Command = CancelLoginCommand;
                break;
            // This case covers SignedOut and any other state value not matched above.
            default:
                _button.Content = L.Localized("Sign in");
                _button.Command = LoginCommand;
                break;
        }
    }
}
