using Dorbeza.OpusDecoder;
using Dorbeza.ViewModels.Tabs;
using Microsoft.Extensions.Logging.Abstractions;

namespace Dorbeza.Tests.Services;

[Collection("ServiceCore")]
public class AudioPreviewTests
{
    [Fact]
    public async Task AnElementsPreviewIsDecodedToAWavOfItsLength()
    {
        await using var store = await StoreServices.StartAsync();
        var elements = store.Open<ElementsViewModel>();
        await elements.LoadedCommand.ExecuteAsync(null);
        var element = elements.ElementData.Elements[0];

        // As AudioPlaybackManager asks for it: 48 kHz stereo, through the content cache's client.
        using var wav = await OpusFile.GetOpusStreamAsync(store.Get<IHttpClientFactory>().CreateClient("ContentCacheManager"),
            new Uri(element.OpusFileUrl!), 48000, 2, NullLogger.Instance, CancellationToken.None);

        // The stand-in serves the same half-second preview for every element: 24,000 frames of two 16-bit samples.
        Assert.NotNull(wav);
        var bytes = new byte[wav.Size];
        await wav.AsStreamForRead().ReadExactlyAsync(bytes);
        Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
        Assert.Equal(2, BitConverter.ToInt16(bytes, 22));
        Assert.Equal(48000, BitConverter.ToInt32(bytes, 24));
        Assert.Equal(44 + 24_000 * 2 * 2, bytes.Length);
        Assert.Equal(24_000 * 2 * 2, BitConverter.ToInt32(bytes, 40));
        Assert.Contains(bytes.Skip(44), b => b != 0);
    }
}
