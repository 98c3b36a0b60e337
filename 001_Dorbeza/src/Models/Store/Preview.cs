/*
 * Turns product previews returned by the store API into observable view models. Each of the three
 * From overloads takes one family of generated preview types and matches its audio, video or image
 * case. It then passes that case's fields to one shared private factory, so every family yields
 * the same AudioPreview, VideoPreview or ImagePreview.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.CosmosV2;

namespace Dorbeza.Models.Store;

/// <summary>
/// A preview on a product page: audio, video or image. Kinds not known here map to null.
/// </summary>
public abstract partial class Preview : ObservableObject
{
    [ObservableProperty] public partial string? Title { get; set; }

    [ObservableProperty] public partial string? AssetUrl { get; set; }

    /// <summary>
    /// An object that implements none of the three case interfaces returns null instead of
    /// throwing.
    /// </summary>
    public static Preview? From(IProduct_Product_Previews preview) => preview switch
    {
        IProduct_Product_Previews_ProductPreviewAudio audio => Audio(audio.Title, audio.AssetFileUrl, audio.WaveFormAsciiString),
        IProduct_Product_Previews_ProductPreviewVideo video => Video(video.Title, video.AssetFileUrl, video.ThumbnailImageUrl),
        IProduct_Product_Previews_ProductPreviewImage image => Image(image.Title, image.AssetFileUrl),
        _ => null,
    };

    /// <summary>
    /// Same mapping for the second generated family, whose types differ only by their suffix. That
    /// is why each family needs its own overload even though the bodies match.
    /// </summary>
    public static Preview? From(IProduct_Product_Previews_2 preview) => preview switch
    {
        IProduct_Product_Previews_ProductPreviewAudio_2 audio => Audio(audio.Title, audio.AssetFileUrl, audio.WaveFormAsciiString),
        IProduct_Product_Previews_ProductPreviewVideo_2 video => Video(video.Title, video.AssetFileUrl, video.ThumbnailImageUrl),
        IProduct_Product_Previews_ProductPreviewImage_2 image => Image(image.Title, image.AssetFileUrl),
        _ => null,
    };

    /// <summary>
    /// Third family. A change to one overload's mapping has to be repeated in the other two to keep
    /// the three families alike.
    /// </summary>
    public static Preview? From(IProduct_Product_Previews_3 preview) => preview switch
    {
        IProduct_Product_Previews_ProductPreviewAudio_3 audio => Audio(audio.Title, audio.AssetFileUrl, audio.WaveFormAsciiString),
        IProduct_Product_Previews_ProductPreviewVideo_3 video => Video(video.Title, video.AssetFileUrl, video.ThumbnailImageUrl),
        IProduct_Product_Previews_ProductPreviewImage_3 image => Image(image.Title, image.AssetFileUrl),
        _ => null,
    };

    /// <summary>
    /// The waveform string is stored as given; nothing here parses it.
    /// </summary>
    private static AudioPreview Audio(string title, string assetUrl, string waveForm)
        => new() { Title = title, AssetUrl = assetUrl, WaveFormAsciiString = waveForm };

    /// <summary>
    /// The thumbnail URL goes to Thumbnail, kept apart from the video's own AssetUrl.
    /// </summary>
    private static VideoPreview Video(string title, string assetUrl, string thumbnail)
        => new() { Title = title, AssetUrl = assetUrl, Thumbnail = thumbnail };

    private static ImagePreview Image(string title, string assetUrl)
        => new() { Title = title, AssetUrl = assetUrl };
}
