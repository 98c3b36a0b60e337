/*
 * Paints an element with a linear gradient built from the dominant colors of an image loaded
 * through the app's content cache, or with a solid FallbackColor when no image is set or loading
 * fails. Connecting builds the composition brush asynchronously under a mutex, and disconnecting
 * disposes it under the same mutex so the two never interleave. Changes to ImageSource, Stops or
 * Angle, and app theme change messages, rebuild a live brush by disconnecting and then
 * reconnecting it.
 */
using CommunityToolkit.WinUI;
using System;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models.Theming;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Xaml.Media;

namespace Dorbeza.Composition
{
    /// <summary>
    /// A brush that is a gradient of the dominant colors in an image.
    /// </summary>
    public class ImageColorBrush : XamlCompositionBrushBase
    {
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register(
                nameof(ImageSource),
                typeof(string),
                typeof(ImageColorBrush),
                new PropertyMetadata(
                    default(string),
                    PropertyChanged));

        /// <summary>
        /// Gets or sets a string that contains the URI of the image to display in this brush.
        /// </summary>
        public string ImageSource { get => (string)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }

        /// <summary>
        /// Defaults to 3, which gives stops at offsets 0, 0.5 and 1.
        /// </summary>
        public static readonly DependencyProperty StopsProperty =
            DependencyProperty.Register(
                nameof(Stops),
                typeof(int),
                typeof(ImageColorBrush),
                new PropertyMetadata(3,
                    PropertyChanged));

        /// <summary>
        /// Gets or sets the number of stops in the color gradient. This is a dependency property.
        /// </summary>
        public int Stops { get => (int)GetValue(StopsProperty); set => SetValue(StopsProperty, value); }

        /// <summary>
        /// Degrees, cast to float and applied as the gradient's rotation.
        /// </summary>
        public static readonly DependencyProperty AngleProperty =
            DependencyProperty.Register(
                nameof(Angle),
                typeof(double),
                typeof(ImageColorBrush),
                new PropertyMetadata(0d,
                    PropertyChanged));

        /// <summary>
        /// Gets or sets the angle at which the gradient is applied. This is a dependency property.
        /// </summary>
        public double Angle { get => (double)GetValue(AngleProperty); set => SetValue(AngleProperty, value); }

        /// <summary>
        /// Shared by all three properties; before the first connection it does nothing, since
        /// OnConnected reads the current values when it builds the brush.
        /// </summary>
        private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ImageColorBrush imageColorBrush && imageColorBrush.CompositionBrush != null)
            {
                // Disconnecting clears CompositionBrush, and OnConnected only builds a brush when
                // it is null, so this pair forces a rebuild with the new values.
                imageColorBrush.OnDisconnected();
                imageColorBrush.OnConnected();
            }
        }

        /// <summary>
        /// Serializes the async bodies of OnConnected and OnDisconnected so that a rebuild cannot
        /// overlap a teardown across awaits.
        /// </summary>
        private readonly AsyncMutex _connectedMutex = new();

        protected override void OnConnected()
        {
            AsyncUtil.RunAsyncVoid(async () =>
            {
                using (await _connectedMutex.LockAsync())
                {
                    // An existing brush is kept, so repeated connects do no extra loading.
                    if (CompositionBrush == null)
                    {
                        var compositor = CompositionTarget.GetCompositorForCurrentThread();
                        if (string.IsNullOrEmpty(ImageSource))
                        {
                            CompositionBrush = compositor.CreateColorBrush(FallbackColor);
                        }
                        else
                        {
                            try
                            {
                                var contentCacheManager = App.Current.Services.GetRequiredService<ContentCacheManager>();
                                var settings = App.Current.Services.GetRequiredService<SettingsService>();
                                var imageUrl = new Uri(ImageSource);
                                // The stream comes from the cache, keyed by the URI's Hash()
                                // value.
                                var imageStream = await contentCacheManager.LoadContentStreamAsync(ContentCacheManager.ContentType.Image, imageUrl.Hash(), imageUrl);
                                try
                                {
                                    var dominantColors = await ImageColorHelper.GetImageDominantColorsFromStreamAsync(imageStream.AsRandomAccessStream(), (uint)Stops);
                                    var systemTheme = settings.Theme.ToSystemTheme();
                                    var modifiedDominantColorsPerTheme = ImageColorHelper.ModColors(dominantColors, systemTheme);
                                    var brush = compositor.CreateLinearGradientBrush();
                                    brush.RotationAngleInDegrees = (float)Angle;
                                    // Spaces the stops evenly from 0 to 1: with 3 stops diff is
                                    // 0.5, giving offsets 0, 0.5 and 1.0.
                                    var diff = 1 / (Stops - 1f);
                                    var position = 0f;
                                    for (var i = 0; i < Stops; i++)
                                    {
                                        brush.ColorStops.Add(compositor.CreateColorGradientStop(position, modifiedDominantColorsPerTheme[i]));
                                        position += diff;
                                    }
                                    CompositionBrush = brush;
                                }
                                finally
                                {
                                    // Runs whether or not color extraction succeeded.
                                    if (imageStream != null) await imageStream.DisposeAsync();
                                }
                            }
                            catch (Exception)
                            {
                                // Any failure, such as an invalid URI, a failed load or a color
                                // extraction error, leaves a solid FallbackColor brush rather than
                                // none.
                                CompositionBrush = compositor.CreateColorBrush(FallbackColor);
                            }
                        }
                    }

                    // Registering the same recipient twice for one message type throws, so this
                    // check lets OnConnected run repeatedly.
                    if (!WeakReferenceMessenger.Default.IsRegistered<AppThemeChangedMessage>(this))
                    {
                        // The handler uses the brush argument instead of capturing this, so the
                        // weak-reference messenger holds no strong reference to the brush; a theme
                        // change rebuilds it with theme-adjusted colors.
                        WeakReferenceMessenger.Default.Register<ImageColorBrush, AppThemeChangedMessage>(this, (brush, _) =>
                        {
                            if (brush.CompositionBrush != null)
                            {
                                brush.OnDisconnected();
                                brush.OnConnected();
                            }
                        });
                    }

                    base.OnConnected();
                }
            });
        }

        /// <summary>
        /// Disposes the brush and sets it to null so that a later connect rebuilds it, then stops
        /// listening for theme changes.
        /// </summary>
        protected override void OnDisconnected()
        {
            AsyncUtil.RunAsyncVoid(async () =>
                {
                    using (await _connectedMutex.LockAsync())
                    {
                        if (CompositionBrush != null)
                        {
                            CompositionBrush.Dispose();
                            CompositionBrush = null;
                        }

                        WeakReferenceMessenger.Default.Unregister<AppThemeChangedMessage>(this);
                        base.OnDisconnected();
                    }
                });
        }
    }
}
