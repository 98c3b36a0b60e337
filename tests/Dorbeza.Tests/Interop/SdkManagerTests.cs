/*
 * Drives SdkManager through Init, a callback from the core and Shutdown. SetPersonalDataSharing
 * must succeed after Init and fail after Shutdown. An IAP callback raised through the native test
 * export must log a warning that this callback type is unsupported.
 */
using System.Runtime.InteropServices;
using Dorbeza.Interop;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
using ZalraVex.Core;

namespace Dorbeza.Tests.Interop;

[Collection("ServiceCore")]
public class SdkManagerTests
{
    /// <summary>
    /// A test hook exported by the ServiceCore library, taking the callback type and a pointer to
    /// its arguments.
    /// </summary>
    [DllImport("ServiceCore")]
    private static extern void ServiceCoreStub_raiseSdkEvent(SDK.ZalraVexSdk_CallbackType type, nint args);

    [Fact]
    public async Task StartsTheCoreKitsHearsTheirCallbackAndStopsThem()
    {
        await using var services = await StoreServices.StartAsync();
        var sdk = services.Get<SdkManager>();

        sdk.Init(services.Get<AccountManager>());
        Assert.True(sdk.SetPersonalDataSharing(true).IsSuccess);

        // The IAP_Info struct is marshalled into unmanaged memory. DestroyStructure frees the
        // strings that StructureToPtr allocated for its fields, and it must run before FreeHGlobal
        // releases the block itself.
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
        Assert.Contains($"|WARN|{typeof(SdkManager).FullName}|Unsupported SDK Callback Handler Type: IAP", StoreServices.Log());

        sdk.Shutdown();
        Assert.True(sdk.SetPersonalDataSharing(true).IsFailure);
    }
}
