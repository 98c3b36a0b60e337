/*
 * Wraps one Windows MediaPlayer and exposes a simple Idle/Loading/Playing/Paused state to the UI.
 * Each play call goes through ResetToLoading, which stops any current media, swaps in a fresh
 * cancellation source and announces Loading. PlayFromSource then assigns the source and starts
 * playback. Player and session events arrive off the UI thread and are marshalled through the
 * dispatcher before they update the shared state struct and raise StateChanged or VolumeChanged.
 * Two flags coordinate with those handlers: one forces Loading while an Opus download runs, and
 * the other suppresses state events between Stop and the next play.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.OpusDecoder;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Media.Core;
using Windows.Media.Playback;
using Windows.Storage;
using Windows.Storage.Streams;

namespace Dorbeza.Services;

public class AudioPlaybackManager : IDisposable
{
    private readonly ILogger<AudioPlaybackManager> _logger;
    private readonly DispatcherService _dispatcherService;
    private readonly IHttpClientFactory _httpClientFactory;

    private readonly MediaPlayer _mediaPlayer;

    /// <summary>
    /// Mutable struct holding id, coarse state and position; changes to it are followed by raising
    /// StateChanged, which hands subscribers a copy because PlaybackState is a value type.
    /// </summary>
    private PlaybackState _internalState;

    /// <summary>
    /// Replaced on each load, and cancelled, disposed and nulled by Stop; PlayFromOpusUriAsync
    /// compares against it to detect that its load was superseded.
    /// </summary>
    private CancellationTokenSource _playbackCTS;
    /// <summary>
    /// Set only while an Opus stream is being fetched; during that time the state handler reports
    /// Loading whatever the session says.
    /// </summary>
    private bool _isInternallyLoading;
    /// <summary>
    /// Set by Stop and cleared only in PlayFromSource, so state events produced while tearing down
    /// the old source are ignored.
    /// </summary>
    private bool _isInternallyStopping;

    public event EventHandler<PlaybackState> StateChanged;
    public event EventHandler VolumeChanged;

    public bool IsMuted => _mediaPlayer.IsMuted;

    /// <summary>
    /// Last volume seen from the player; while muted, Volume reports this instead of the player's
    /// value, and unmuting restores it.
    /// </summary>
    private double _cachedVolume = 1.0;
    public double Volume => IsMuted ? _cachedVolume : _mediaPlayer.Volume;

    private TimeSpan _mediaDurationHint = TimeSpan.Zero;

    public TimeSpan MediaDuration { get => _mediaPlayer.NaturalDuration; }
    private TimeSpan MediaDurationHint { set => _mediaDurationHint = value; }
    public string MediaTitle { get; private set; }

    public PlaybackState CurrentMediaState { get => _internalState; }


    public AudioPlaybackManager(
        ILogger<AudioPlaybackManager> logger,
        DispatcherService dispatcherService,
        IHttpClientFactory httpClientFactory)
    {
        _logger = logger;
        _dispatcherService = dispatcherService;
        _httpClientFactory = httpClientFactory;

        _internalState = new PlaybackState() { State = MediaState.Idle };

        // AutoPlay is off, so playback starts only from the explicit Play call in PlayFromSource.
        _mediaPlayer = new MediaPlayer()
        {
            AutoPlay = false,
            IsLoopingEnabled = false,
            AudioCategory = MediaPlayerAudioCategory.Media,
            AudioDeviceType = MediaPlayerAudioDeviceType.Multimedia,
        };
        // Disables the player's command manager, so the player does not react on its own to system
        // media commands.
        _mediaPlayer.CommandManager.IsEnabled = false;

        _mediaPlayer.PlaybackSession.PlaybackStateChanged += PlaybackSession_PlaybackStateChanged;
        _mediaPlayer.PlaybackSession.PositionChanged += PlaybackSession_PositionChanged;
        _mediaPlayer.MediaEnded += MediaPlayer_MediaEnded;

        _mediaPlayer.VolumeChanged += MediaPlayer_VolumeChanged;
        _mediaPlayer.IsMutedChanged += MediaPlayer_IsMutedChanged;
    }

    public void PlayFromUri(Uri uri, string title, TimeSpan position, TimeSpan durationHint)
    {
        // ResetToLoading must run first: it stops any current media and announces Loading before
        // PlayFromSource clears the stop flag and assigns the new source.
        ResetToLoading(uri.Hash(), title, durationHint);
        PlayFromSource(MediaSource.CreateFromUri(uri), position);
    }

    public void PlayFromStorageFile(IStorageFile storageFile, string id, string title, TimeSpan position, TimeSpan durationHint)
    {
        // Same sequence as PlayFromUri, except that the caller supplies the id instead of it being
        // derived from a URI.
        ResetToLoading(id, title, durationHint);
        PlayFromSource(MediaSource.CreateFromStorageFile(storageFile), position);
    }

    public async Task PlayFromOpusUriAsync(Uri uri, string title, TimeSpan position, TimeSpan durationHint)
    {
        IRandomAccessStream stream = null;
        CancellationTokenSource loadCTS = null;
        try
        {
            // Raised before ResetToLoading so that any session events dispatched during the
            // download map to Loading.
            _isInternallyLoading = true;

            ResetToLoading(uri.Hash(), title, durationHint);
            // Captures the source just created for this load, because a later Stop nulls the field
            // and a newer load replaces it.
            loadCTS = _playbackCTS;

            // The download uses this load's token, so Stop or a newer play cancels it; if it
            // throws, the finally still clears the flag and the exception reaches the caller.
            stream = await OpusFile.GetOpusStreamAsync(
                _httpClientFactory.CreateClient("ContentCacheManager"),
                uri, 48000, 2, _logger,
                _playbackCTS?.Token ?? default);
        }
        finally
        {
            _isInternallyLoading = false;
        }

        // A stop or a newer load replaced this load's token, so its result no longer applies.
        if (loadCTS != _playbackCTS)
        {
            stream?.Dispose();
            return;
        }

        if (stream != null)
        {
            PlayFromSource(MediaSource.CreateFromStream(stream, "audio/wave"), position);
        }
        else
        {
            // A null stream means there is nothing to play, so the state returns to Idle.
            ResetToIdle();
        }
    }

    private void PlayFromSource(IMediaPlaybackSource source, TimeSpan position)
    {
        // Clearing the flag here re-enables session state events for the new source.
        _isInternallyStopping = false;
        _mediaPlayer.Source = source;
        _mediaPlayer.Position = position;
        _mediaPlayer.Play();
    }

    public void Resume()
    {
        // Only a paused session can be resumed; calls in any other state are ignored.
        if (_internalState.State != MediaState.Paused)
            return;
        _mediaPlayer.Play();
    }

    public void Pause()
    {
        if (_internalState.State != MediaState.Playing)
            return;
        if (!_mediaPlayer.CanPause)
            return;
        _mediaPlayer.Pause();
    }

    public void TogglePlayPause()
    {
        if (_internalState.State == MediaState.Playing)
            Pause();
        else if (_internalState.State == MediaState.Paused)
            Resume();
    }

    public void GoToPosition(TimeSpan position)
    {
        // The position is applied first; Resume then starts playback only if the state was Paused,
        // so seeking while playing just moves the playhead.
        if (_internalState.State is MediaState.Paused or MediaState.Playing)
        {
            _mediaPlayer.Position = position;
            Resume();
        }
    }

    public void Rewind()
    {
        if (_internalState.State is MediaState.Paused or MediaState.Playing)
        {
            _mediaPlayer.PlaybackSession.Position = TimeSpan.Zero;
        }
    }

    public void FastForward()
    {
        if (_internalState.State is MediaState.Paused or MediaState.Playing)
        {
            // Each call skips ahead by one second, for example from 12.4 s to 13.4 s.
            var nextPosition = _mediaPlayer.PlaybackSession.Position.Add(TimeSpan.FromSeconds(1));
            _mediaPlayer.PlaybackSession.Position = nextPosition;
        }
    }

    public void SetVolume(double volume)
    {
        // While muted, the requested level goes into the cache so that Volume reports it and
        // unmuting restores it.
        if (IsMuted)
        {
            _cachedVolume = volume;
        }

        _mediaPlayer.Volume = volume;
    }

    public void SetMuted(bool muted)
    {
        _mediaPlayer.IsMuted = muted;

        if (!IsMuted)
        {
            // Example: a cached level of 0 would unmute into silence, so 1 is used instead, while
            // a cached 0.4 is restored as 0.4.
            _mediaPlayer.Volume = _cachedVolume == 0 ? 1 : _cachedVolume;
        }
    }

    public void Stop()
    {
        // Set first so that state events caused by the pause and source clearing below are ignored
        // by the handler.
        _isInternallyStopping = true;

        _playbackCTS?.Cancel();
        _playbackCTS?.Dispose();
        // Nulling the field also tells a pending Opus load that it was superseded.
        _playbackCTS = null;

        // Errors from pausing or clearing the source are swallowed, so the state is still reset to
        // Idle.
        try
        {
            if (_mediaPlayer.CanPause)
                _mediaPlayer.Pause();

            _mediaPlayer.Source = null;
        }
        catch { }

        ResetToIdle();
    }


    private void PlaybackSession_PlaybackStateChanged(MediaPlaybackSession sender, object args)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(() =>
            {
                // Events that follow Stop are dropped until PlayFromSource runs again.
                if (_isInternallyStopping)
                {
                    return;
                }

                // Read at dispatch time, so it reflects the session's current state rather than
                // the state that fired the event.
                var currentPlaybackState = sender.PlaybackState;

                // The loading flag overrides every session state; Opening and Buffering also count
                // as Loading, and any unmatched state such as None becomes Idle.
                var newMediaState = currentPlaybackState switch
                {
                    _ when _isInternallyLoading => MediaState.Loading,

                    MediaPlaybackState.Opening => MediaState.Loading,
                    MediaPlaybackState.Buffering => MediaState.Loading,

                    MediaPlaybackState.Playing => MediaState.Playing,

                    MediaPlaybackState.Paused => MediaState.Paused,

                    _ => MediaState.Idle
                };

                _internalState.State = newMediaState;

                // ResetToIdle raises StateChanged itself, so returning here avoids a second
                // notification.
                if (_internalState.State == MediaState.Idle)
                {
                    ResetToIdle();
                    return;
                }

                StateChanged?.Invoke(this, _internalState);
            });
        }, _logger);
    }

    private void PlaybackSession_PositionChanged(MediaPlaybackSession sender, object args)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(() =>
            {
                // Every position tick raises StateChanged, so subscribers get position updates
                // through the same event as state changes.
                _internalState.Position = sender.Position;
                StateChanged?.Invoke(this, _internalState);
            });
        }, _logger);
    }

    private void MediaPlayer_MediaEnded(MediaPlayer sender, object args)
    {
        AsyncUtil.RunAsyncVoid(async () =>
            await _dispatcherService.RunOnUIThreadAsync(ResetToIdle), _logger);
    }

    private void MediaPlayer_IsMutedChanged(MediaPlayer sender, object args)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(() =>
            {
                // Volume depends on IsMuted, so a mute change is reported as a volume change.
                VolumeChanged?.Invoke(this, EventArgs.Empty);
            });
        }, _logger);
    }

    private void MediaPlayer_VolumeChanged(MediaPlayer sender, object args)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(() =>
            {
                // Keeps the cache in step with each actual player volume change, including changes
                // made by SetVolume and SetMuted.
                _cachedVolume = _mediaPlayer.Volume;

                VolumeChanged?.Invoke(this, EventArgs.Empty);
            });
        }, _logger);
    }

    private void ResetToLoading(string id, string title, TimeSpan durationHint)
    {
        // Stopping first sets the stop flag and raises an Idle notification before the Loading one
        // below.
        if (_internalState.State != MediaState.Idle)
            Stop();

        // If Stop was skipped because the state is already Idle, a source left from an earlier
        // load is still cancelled and disposed here.
        _playbackCTS?.Cancel();
        _playbackCTS?.Dispose();
        _playbackCTS = null;

        _playbackCTS = new CancellationTokenSource();

        _internalState.Id = id;
        _internalState.State = MediaState.Loading;
        _internalState.Position = TimeSpan.Zero;

        MediaTitle = title;
        MediaDurationHint = durationHint;

        StateChanged?.Invoke(this, _internalState);
    }

    private void ResetToIdle()
    {
        _internalState.Id = string.Empty;
        _internalState.State = MediaState.Idle;
        _internalState.Position = TimeSpan.Zero;

        MediaTitle = null;
        MediaDurationHint = TimeSpan.Zero;

        StateChanged?.Invoke(this, _internalState);
    }

    public void Dispose()
    {
        _playbackCTS?.Cancel();
        _playbackCTS?.Dispose();
        _playbackCTS = null;

        // Handlers are detached before the player is disposed, so no further events are marshalled
        // to the UI thread.
        _mediaPlayer.PlaybackSession.PlaybackStateChanged -= PlaybackSession_PlaybackStateChanged;
        _mediaPlayer.PlaybackSession.PositionChanged -= PlaybackSession_PositionChanged;
        _mediaPlayer.MediaEnded -= MediaPlayer_MediaEnded;

        _mediaPlayer.VolumeChanged -= MediaPlayer_VolumeChanged;
        _mediaPlayer.IsMutedChanged -= MediaPlayer_IsMutedChanged;

        _mediaPlayer.Dispose();
    }

    /// <summary>
    /// Coarse state derived from the session, where Loading covers Opening, Buffering and Opus
    /// downloads.
    /// </summary>
    public enum MediaState
    {
        Idle,
        Loading,
        Playing,
        Paused
    }

    public struct PlaybackState
    {
        public string Id;
        public MediaState State;
        public TimeSpan Position;
    }
}
