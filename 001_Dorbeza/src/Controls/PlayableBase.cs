using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Extensions;
using Dorbeza.Models;
using Dorbeza.Services;

namespace Dorbeza.Controls;

/// <summary>
/// A control that plays an audio preview through the app's audio player: invoking it starts the
/// preview, or pauses and resumes it while it is the one playing. The duration hint is handed to
/// the player, which shows it until the media reports its own.
/// </summary>
public class PlayableBase : Control
{
    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register("Source", typeof(Uri), typeof(PlayableBase), new PropertyMetadata(null));

    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register("Title", typeof(string), typeof(PlayableBase), new PropertyMetadata(null));

    public static readonly DependencyProperty SourceTypeProperty =
        DependencyProperty.Register("SourceType", typeof(AudioType), typeof(PlayableBase), new PropertyMetadata(AudioType.System));

    public static readonly DependencyProperty DurationHintProperty =
        DependencyProperty.Register("DurationHint", typeof(TimeSpan), typeof(PlayableBase), new PropertyMetadata(TimeSpan.Zero));

    public Uri? Source { get => (Uri?)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
    public string? Title { get => (string?)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public AudioType SourceType { get => (AudioType)GetValue(SourceTypeProperty); set => SetValue(SourceTypeProperty, value); }
    public TimeSpan DurationHint { get => (TimeSpan)GetValue(DurationHintProperty); set => SetValue(DurationHintProperty, value); }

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
        else if (SourceType == AudioType.Opus)
        {
            await player.PlayFromOpusUriAsync(Source, Title ?? string.Empty, TimeSpan.Zero, DurationHint);
        }
        else
        {
            player.PlayFromUri(Source, Title ?? string.Empty, TimeSpan.Zero, DurationHint);
        }
    }
}
