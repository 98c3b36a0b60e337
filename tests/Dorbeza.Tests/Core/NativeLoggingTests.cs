using ZalraVex.Core;

namespace Dorbeza.Tests.Core;

[Collection("ServiceCore")]
public class NativeLoggingTests
{
    [Fact]
    public unsafe void CoreMessagesReachTheRegisteredCallback()
    {
        var received = new List<(string Message, Logging.Severity Severity, Logging.PresentationStyle Style)>();
        Logging.Native.ZalraVexLogging_loggingCallback callback = (_, message, severity, style) => received.Add((message, severity, style));

        Logging.Native.ZalraVexLogging_setLoggingCallback(callback, null);
        Logging.Native.ZalraVexLogging_setLoggingCallback(null, null);
        GC.KeepAlive(callback);

        var message = Assert.Single(received);
        Assert.Equal("ServiceCore logging attached", message.Message);
        Assert.Equal(Logging.Severity.Info, message.Severity);
        Assert.Equal(Logging.PresentationStyle.LogFile, message.Style);
    }
}
