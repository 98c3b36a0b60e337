using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Extensions;
using Dorbeza.Models;
using Dorbeza.Services;

namespace Dorbeza.Controls;

/// <summary>
/// A control that plays an audio preview through the app's audio player: invoking it starts the
/// preview, or pauses and resumes it while it is the one playing.
/// </summary>
public class PlayableBase : Control
{
    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register("Source", typeof(Uri), typeof(PlayableBase), new PropertyMetadata(null));

    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register("Title", typeof(string), typeof(PlayableBase), new PropertyMetadata(null));

    public static readonly DependencyProperty AudioTypeProperty =
        DependencyProperty.Register("AudioType", typeof(AudioType), typeof(PlayableBase), new PropertyMetadata(AudioType.System));

    public Uri? Source { get => (Uri?)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
    public string? Title { get => (string?)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public AudioType AudioType { get => (AudioType)GetValue(AudioTypeProperty); set => SetValue(AudioTypeProperty, value); }

    public async Task InvokeAsync()
    {
        if (Source is null)
        {
            return;
        }

        var player = App.Current.Services.GetRequiredService<AudioPlaybackManager>();
        if (player.CurrentMediaState.Id == Source.Hash())
        {
            player.TogglePlayPause();
        }
        else if (AudioType == AudioType.Opus)
        {
            await player.PlayFromOpusUriAsync(Source, Title ?? string.Empty, TimeSpan.Zero, TimeSpan.Zero);
        }
        else
        {
            player.PlayFromUri(Source, Title ?? string.Empty, TimeSpan.Zero, TimeSpan.Zero);
        }
    }
}
