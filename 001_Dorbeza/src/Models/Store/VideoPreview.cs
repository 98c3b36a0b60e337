/*
 * Adds an observable thumbnail to a preview and builds a media playback source from its asset URL,
 * creating a new one on each read.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Windows.Media.Core;
using Windows.Media.Playback;

namespace Dorbeza.Models.Store;

/// <summary>
/// Represents a video preview.
/// </summary>
public partial class VideoPreview : Preview
{
    [ObservableProperty] public partial string? Thumbnail { get; set; }

    public IMediaPlaybackSource PlaybackSource => MediaSource.CreateFromUri(new(AssetUrl!));
}
