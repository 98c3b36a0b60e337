using System.Runtime.InteropServices;
using Dorbeza.Interop;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
using Microsoft.Extensions.Logging;
using ZalraVex.Core;

namespace Dorbeza.Tests.Interop;

[Collection("ServiceCore")]
public class SdkManagerTests
{
    [DllImport("ServiceCore")]
    private static extern int ServiceCoreStub_drmInitialized();

    [DllImport("ServiceCore")]
    private static extern int ServiceCoreStub_personalDataSharing();

    [DllImport("ServiceCore")]
    private static extern void ServiceCoreStub_raiseSdkEvent(SDK.ZalraVexSdk_CallbackType type, nint args);

    [Fact]
    public async Task StartsTheCoreKitsHearsTheirCallbackAndStopsThem()
    {
        await using var services = await StoreServices.StartAsync();
        var logger = new RecordingLogger<SdkManager>();
        var sdk = new SdkManager(logger, services.Get<DispatcherService>(), services.Get<NavigationService>());

        sdk.Init(services.Get<AccountManager>());
        Assert.Equal(1, ServiceCoreStub_drmInitialized());
        Assert.Equal(0, ServiceCoreStub_personalDataSharing());

        var info = Marshal.AllocHGlobal(Marshal.SizeOf<SDK.IAP_Info>());
        try
        {
            Marshal.StructureToPtr(new SDK.IAP_Info { product_id = "p1", iap_id = "iap1", opt_target_path = "" }, info, false);
            ServiceCoreStub_raiseSdkEvent(SDK.ZalraVexSdk_CallbackType.IAP, info);
        }
        finally
        {
            Marshal.DestroyStructure<SDK.IAP_Info>(info);
            Marshal.FreeHGlobal(info);
        }
        Assert.Contains((LogLevel.Warning, "Unsupported SDK Callback Handler Type: IAP"), logger.Entries);

        sdk.Shutdown();
        Assert.Equal(0, ServiceCoreStub_drmInitialized());
        Assert.True(sdk.SetPersonalDataSharing(true).IsFailure);
    }
}
