/*
 * Starts and stops the native SDK and DRM layers against the signed-in account's native auth
 * handle, and turns native callbacks into UI actions. Init must run before SetPersonalDataSharing
 * can succeed, and Shutdown undoes it so that a later Init can run. A native opt-in request is
 * checked against the account state and, if still needed, shown as a permission modal on the UI
 * thread.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using ZalraVex.Core;
using static ZalraVex.Core.SDK;
using static ZalraVex.Core.SDK.Native;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;

using DrmNative = ZalraVex.Core.DRM.Native;

namespace Dorbeza.Interop;

public class SdkManager
{
    /// <summary>
    /// Keeps the delegate passed to native code reachable, so the garbage collector cannot reclaim
    /// it while native code may still invoke it.
    /// </summary>
    private ZalraVexSdk_Callback? _sdkCallback;
    private readonly ILogger<SdkManager> _logger;
    private readonly DispatcherService _dispatcherService;
    private readonly NavigationService _navigationService;
    private bool _init;

    private unsafe void SDKCallbackHandler(
        ZalraVexSdk_CallbackType type,
        nint args, void* cb_data)
    {
        switch (type)
        {
            case ZalraVexSdk_CallbackType.OPTIN_REQUEST:
                // For an opt-in request, args points to a UTF-8 product id string.
                string? productId = Marshal.PtrToStringUTF8(args);
                RequestPersonalDataOptin(productId!);
                break;
            case ZalraVexSdk_CallbackType.IAP_GET_INFO:
                IAP_Info info = Marshal.PtrToStructure<IAP_Info>(args);
                _logger.LogWarning("Unsupported SDK Callback Handler Type: {Type}",
                    type);
                break;
            default:
                _logger.LogWarning("Unsupported SDK Callback Handler Type: {Type}",
                    type);
                break;
        }
    }

    private async void RequestPersonalDataOptin(string productId)
    {
        AccountManager accountManager = App.Current.Services.GetRequiredService<AccountManager>();

        // Sanity check, shouldn't really be possible.
        if (!accountManager.IsLoggedIn) return;

        // User already sharing data, we don't need to show.
        if (accountManager.User?.IsSharingProfileWithPartners ?? false) return;

        // The modal is displayed through the dispatcher so that it runs on the UI thread,
        // whichever thread delivered the callback. A null User counts as not sharing and reaches
        // this point.
        await _dispatcherService.RunOnUIThreadAsync(() =>
        {
            _navigationService.DisplayModal<PermissionModalViewModel,
                PermissionModalViewModel.PermissionModalArgs>(
                    new PermissionModalViewModel.PermissionModalArgs(
                        productId),
                    displayHint: Models.Navigation.ModalDisplayHint.InlineFallback);
        });
    }

    public SdkManager(ILogger<SdkManager> logger,
        DispatcherService dispatcherService,
        NavigationService navigationService)
    {
        _logger = logger;
        _dispatcherService = dispatcherService;
        _navigationService = navigationService;
    }

    public unsafe void Init(AccountManager accountManager)
    {
        if (_init) return;

        _logger.LogInformation("SdkManager Initialize");

        _sdkCallback = SDKCallbackHandler;
        DrmNative.ZalraVexDrm_Initialize(accountManager.CoreAuth.GetNative());
        ZalraVexSdk_Initialize(accountManager.CoreAuth.GetNative(),
            _sdkCallback, null);

        // This flag is set before the sharing call below, which returns failure while it is false.
        _init = true;

        // Optin if already enabled.
        SetPersonalDataSharing(
            accountManager.User?.IsSharingProfileWithPartners ?? false);
    }

    public ValueResult SetPersonalDataSharing(
        bool isSharingPersonalData)
    {
        if (!_init)
            return ValueResult.Failure("SdkManager has not been initialized correctly!");

        // The native call takes an integer flag, 1 for sharing and 0 for not.
        ZalraVexSdk_SetPersonalDataSharing(isSharingPersonalData ? 1 : 0);
        return ValueResult.Success();
    }

    public void Shutdown()
    {
        if (!_init) return;

        _logger.LogInformation("SdkManager Shutdown");

        // The callback delegate is released only after both native layers are finalized, and
        // clearing the flag lets Init run again.
        DrmNative.ZalraVexDrm_Finalize();
        ZalraVexSdk_Finalize();

        _sdkCallback = null;
        _init = false;
    }
}
