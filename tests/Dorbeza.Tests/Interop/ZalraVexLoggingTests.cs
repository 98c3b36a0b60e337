/*
 * Checks that messages logged by the native ServiceCore library pass through ZalraVexLogging to
 * the program. Log-file messages land in the log at their severity, and notification messages are
 * sent as an InformationDialogMessage. Each test calls Init before the native log call and
 * Shutdown after it, so forwarding is only expected between those two calls.
 */
using System.Runtime.InteropServices;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Interop;
using Dorbeza.MvvmMessages;
using Dorbeza.Tests.Services;
using ZalraVex.Core;

namespace Dorbeza.Tests.Interop;

[Collection("ServiceCore")]
public class ZalraVexLoggingTests
{
    /// <summary>
    /// ServiceCoreStub_log enters the native library's logging path directly, with the message
    /// marshalled as a UTF-8 string.
    /// </summary>
    [DllImport("ServiceCore")]
    private static extern void ServiceCoreStub_log([MarshalAs(UnmanagedType.LPUTF8Str)] string message, Logging.Severity severity, Logging.PresentationStyle style);

    [Fact]
    public async Task CoreMessagesReachTheLogFileAtTheirLevel()
    {
        await using var app = await StoreServices.StartAsync();
        var logging = app.Get<ZalraVexLogging>();

        logging.Init();
        ServiceCoreStub_log("disk almost full", Logging.Severity.Warning, Logging.PresentationStyle.LogFile);
        logging.Shutdown();
        // This message is sent after Shutdown, so the DoesNotContain check below shows that
        // forwarding has stopped.
        ServiceCoreStub_log("after shutdown", Logging.Severity.Error, Logging.PresentationStyle.LogFile);

        var log = StoreServices.Log();
        // The expected line carries the level as WARN and ZalraVexLogging's full type name as the
        // category, separated by pipes.
        Assert.Contains($"|WARN|{typeof(ZalraVexLogging).FullName}|disk almost full", log);
        Assert.DoesNotContain("after shutdown", log);
    }

    [Fact]
    public async Task NotificationMessagesOpenADialog()
    {
        await using var app = await StoreServices.StartAsync();
        var logging = app.Get<ZalraVexLogging>();
        var dialogs = new List<InformationDialogMessage>();
        var recipient = new object();
        // A plain object is the recipient so the test can unregister only its own handler from the
        // shared Default messenger afterwards.
        WeakReferenceMessenger.Default.Register<object, InformationDialogMessage>(recipient, (_, m) => dialogs.Add(m));

        logging.Init();
        ServiceCoreStub_log("licence server unreachable", Logging.Severity.Error, Logging.PresentationStyle.Notification);
        logging.Shutdown();
        WeakReferenceMessenger.Default.UnregisterAll(recipient);

        Assert.Equal("licence server unreachable", Assert.Single(dialogs).Message);
    }
}
