using System.Buffers.Binary;
using Concentus;
using Microsoft.Extensions.Logging;
using Windows.Storage.Streams;

namespace Dorbeza.OpusDecoder;

/// <summary>
/// Downloads an Ogg Opus file and decodes it to a 16-bit PCM WAV stream the media player can play.
/// </summary>
public static class OpusFile
{
    /// <summary>
    /// Longest Opus frame: 120 ms at 48 kHz.
    /// </summary>
    private const int MaxFrameSize = 5760;

    /// <summary>
    /// Null when the download or the decoding fails, or is cancelled.
    /// </summary>
    public static async Task<IRandomAccessStream?> GetOpusStreamAsync(HttpClient httpClient, Uri uri, int sampleRate, int channels, ILogger logger, CancellationToken cancellationToken)
    {
        try
        {
            var file = await httpClient.GetByteArrayAsync(uri, cancellationToken);
            var wav = Decode(file, sampleRate, channels);
            return wav.AsRandomAccessStream();
        }
        catch (OperationCanceledException)
        {
            return null;
        }
        catch (Exception ex)
        {
            logger.LogWarning(ex, "Unable to decode Opus file {Uri}", uri);
            return null;
        }
    }

    private static MemoryStream Decode(byte[] file, int sampleRate, int channels)
    {
        var decoder = OpusCodecFactory.CreateDecoder(sampleRate, channels);
        var pcm = new List<short>();
        var frame = new short[MaxFrameSize * channels];
        var preSkip = 0;
        var headSkip = 0;
        var granule = 0L;
        var packetIndex = 0;

        foreach (var (packet, pageGranule) in ReadPackets(file))
        {
            granule = pageGranule;
            // The first packet is the OpusHead header, the second the OpusTags comments.
            if (packetIndex++ == 0)
            {
                if (packet.Length < 19 || !packet.AsSpan(0, 8).SequenceEqual("OpusHead"u8))
                {
                    throw new InvalidDataException("Not an Ogg Opus file");
                }

                // Samples the encoder added at the start, counted at 48 kHz.
                headSkip = BinaryPrimitives.ReadUInt16LittleEndian(packet.AsSpan(10));
                preSkip = headSkip * sampleRate / 48000;
                continue;
            }

            if (packetIndex == 2)
            {
                continue;
            }

            var samples = decoder.Decode(packet, frame, MaxFrameSize, false);
            var skip = Math.Min(preSkip, samples);
            preSkip -= skip;
            pcm.AddRange(frame.AsSpan(skip * channels, (samples - skip) * channels));
        }

        // The last page's granule position counts the 48 kHz samples up to the end, pre-skip included: past it is the
        // encoder's padding.
        var length = (int)Math.Max(0, (granule - headSkip) * sampleRate / 48000) * channels;
        if (length < pcm.Count)
        {
            pcm.RemoveRange(length, pcm.Count - length);
        }

        var wav = new MemoryStream(44 + pcm.Count * 2);
        var header = new byte[44];
        "RIFF"u8.CopyTo(header);
        BinaryPrimitives.WriteInt32LittleEndian(header.AsSpan(4), 36 + pcm.Count * 2);
        "WAVEfmt "u8.CopyTo(header.AsSpan(8));
        BinaryPrimitives.WriteInt32LittleEndian(header.AsSpan(16), 16);
        BinaryPrimitives.WriteInt16LittleEndian(header.AsSpan(20), 1);
        BinaryPrimitives.WriteInt16LittleEndian(header.AsSpan(22), (short)channels);
        BinaryPrimitives.WriteInt32LittleEndian(header.AsSpan(24), sampleRate);
        BinaryPrimitives.WriteInt32LittleEndian(header.AsSpan(28), sampleRate * channels * 2);
        BinaryPrimitives.WriteInt16LittleEndian(header.AsSpan(32), (short)(channels * 2));
        BinaryPrimitives.WriteInt16LittleEndian(header.AsSpan(34), 16);
        "data"u8.CopyTo(header.AsSpan(36));
        BinaryPrimitives.WriteInt32LittleEndian(header.AsSpan(40), pcm.Count * 2);
        wav.Write(header);
        var data = new byte[pcm.Count * 2];
        for (var i = 0; i < pcm.Count; i++)
        {
            BinaryPrimitives.WriteInt16LittleEndian(data.AsSpan(i * 2), pcm[i]);
        }

        wav.Write(data);

        wav.Position = 0;
        return wav;
    }

    /// <summary>
    /// The packets of an Ogg stream, each with the granule position of the page it ends on: each page lists its
    /// segment sizes, and a segment shorter than 255 bytes ends a packet, which may span pages.
    /// </summary>
    private static IEnumerable<(byte[] Packet, long Granule)> ReadPackets(byte[] file)
    {
        var packet = new List<byte>();
        var position = 0;
        while (position + 27 <= file.Length)
        {
            if (!file.AsSpan(position, 4).SequenceEqual("OggS"u8))
            {
                throw new InvalidDataException("Ogg page expected");
            }

            int segmentCount = file[position + 26];
            var data = position + 27 + segmentCount;
            for (var i = 0; i < segmentCount; i++)
            {
                int size = file[position + 27 + i];
                packet.AddRange(file.AsSpan(data, size).ToArray());
                data += size;
                if (size < 255)
                {
                    yield return (packet.ToArray(), BinaryPrimitives.ReadInt64LittleEndian(file.AsSpan(position + 6)));
                    packet.Clear();
                }
            }

            position = data;
        }
    }
}
