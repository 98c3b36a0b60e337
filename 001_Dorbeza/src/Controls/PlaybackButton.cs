/*
 * Shows a play or pause glyph for its Source and, on click, plays it through the inherited
 * InvokeAsync. While loaded it subscribes to the shared audio player, and it unsubscribes when
 * unloaded. On each player state change it redraws the glyph through its own dispatcher queue.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Services;

namespace Dorbeza.Controls;

/// <summary>
/// The play button of an element or a product's audio preview: a click plays its source, or pauses
/// and resumes it while it is the one playing; its glyph follows the player.
/// </summary>
public class PlaybackButton : PlayableBase
{
    private const string PlayGlyph = "\uE768";
    private const string PauseGlyph = "\uE769";

    private Button? _button;
    private FontIcon? _icon;
    private AudioPlaybackManager? _player;

    public PlaybackButton()
    {
        DefaultStyleKey = typeof(PlaybackButton);
        Loaded += (_, _) =>
        {
            // The player is resolved once and kept for later loads. The glyph is set now, because
            // a state event may not arrive for a while.
            _player ??= App.Current.Services.GetRequiredService<AudioPlaybackManager>();
            _player.StateChanged += Player_StateChanged;
            UpdateGlyph(_player.CurrentMediaState);
        };
        Unloaded += (_, _) =>
        {
            if (_player is not null)
            {
                _player.StateChanged -= Player_StateChanged;
            }
        };
    }

    protected override void OnApplyTemplate()
    {
        if (_button is not null)
        {
            _button.Click -= Button_Click;
        }

        base.OnApplyTemplate();
        _button = GetTemplateChild("PART_Button") as Button;
        _icon = GetTemplateChild("PART_Icon") as FontIcon;
        if (_button is not null)
        {
            _button.Click += Button_Click;
        }
        // A template applied after loading shows the current state at once.
        if (_player is not null)
        {
            UpdateGlyph(_player.CurrentMediaState);
        }
    }

    private void Button_Click(object sender, RoutedEventArgs e) => AsyncUtil.RunAsyncVoid(InvokeAsync);

    private void Player_StateChanged(object? sender, AudioPlaybackManager.PlaybackState state) => DispatcherQueue.TryEnqueue(() => UpdateGlyph(state));

    private void UpdateGlyph(AudioPlaybackManager.PlaybackState state)
    {
        if (_icon is not null)
        {
            // The button counts as playing only when the player's current id equals its source's
            // hash and the media is playing or loading; otherwise, or with no source, it shows
            // play.
            var isThisPlaying = Source is not null && state.Id == Source.Hash() && state.State is AudioPlaybackManager.MediaState.Playing or AudioPlaybackManager.MediaState.Loading;
            _icon.Glyph = isThisPlaying ? PauseGlyph : PlayGlyph;
        }
    }
}
