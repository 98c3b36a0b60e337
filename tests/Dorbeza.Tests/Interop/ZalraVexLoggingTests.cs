using System.Runtime.InteropServices;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Interop;
using Dorbeza.MvvmMessages;
using Microsoft.Extensions.Logging;
using ZalraVex.Core;

namespace Dorbeza.Tests.Interop;

[Collection("ServiceCore")]
public class ZalraVexLoggingTests
{
    [DllImport("ServiceCore")]
    private static extern void ServiceCoreStub_log([MarshalAs(UnmanagedType.LPUTF8Str)] string message, Logging.Severity severity, Logging.PresentationStyle style);

    [Fact]
    public void CoreMessagesReachTheLogAtTheirLevel()
    {
        var logger = new RecordingLogger<ZalraVexLogging>();
        var logging = new ZalraVexLogging(logger);

        logging.Init();
        ServiceCoreStub_log("disk almost full", Logging.Severity.Warning, Logging.PresentationStyle.LogFile);
        ServiceCoreStub_log("queue details", Logging.Severity.Debug, Logging.PresentationStyle.LogFile);
        logging.Shutdown();
        ServiceCoreStub_log("after shutdown", Logging.Severity.Error, Logging.PresentationStyle.LogFile);

        Assert.Contains((LogLevel.Information, "ServiceCore logging attached"), logger.Entries);
        Assert.Contains((LogLevel.Warning, "disk almost full"), logger.Entries);
        Assert.Contains((LogLevel.Debug, "queue details"), logger.Entries);
        Assert.DoesNotContain("after shutdown", logger.Messages);
    }

    [Fact]
    public void NotificationMessagesOpenADialog()
    {
        var logging = new ZalraVexLogging(new RecordingLogger<ZalraVexLogging>());
        var dialogs = new List<InformationDialogMessage>();
        var recipient = new object();
        WeakReferenceMessenger.Default.Register<object, InformationDialogMessage>(recipient, (_, m) => dialogs.Add(m));

        logging.Init();
        ServiceCoreStub_log("licence server unreachable", Logging.Severity.Error, Logging.PresentationStyle.Notification);
        logging.Shutdown();
        WeakReferenceMessenger.Default.UnregisterAll(recipient);

        Assert.Equal("licence server unreachable", Assert.Single(dialogs).Message);
    }
}
