using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Auth = ZalraVex.Core.Account.Auth;

namespace ZalraVex.Core;

/// <summary>
/// Represents the native-interop of the core library SDK.
///
/// Makes available an interface to initialize, provide callbacks, and an interface into the underlying
/// SDK library, ZalraVex.SDK.
/// </summary>
public partial class SDK
{
    /// <summary>
    /// Native interop signatures of the ZalraVex.SDK library.
    /// </summary>
    public static partial class Native
    {
        /// <summary>
        /// Represents a callback method to register for data consent and provide any crash data to third parties associated with the SDK.
        /// </summary>
        /// <param name="type">
        /// The type of this response, used to define cast of cb_data.
        /// </param>
        /// <param name="args">
        /// As an IAP_Info structure, must be marshalled at call time, support underlying needs or cb_data,
        /// and refer to IAP_Info. Can be cast to an IAP_Info instance.
        /// </param>
        /// <param name="cb_data">
        /// The caller instance (an instance of <c>this</c>)
        /// </param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ZalraVexSdk_Callback(ZalraVexSdk_CallbackType type, IntPtr args, void* cb_data);

        /// <summary>
        /// Sends the user's answer to a RequestPersonalDataOptin callback as a plain int across the
        /// boundary. A bool would marshal by default as a four-byte Win32 BOOL, so the int makes
        /// the width explicit; nonzero presumably means opted in, and zero opted out.
        /// </summary>
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
        public static partial void ZalraVexSdk_SetPersonalDataSharing(int opted_in);

        /// <summary>
        /// Shuts the SDK down. No callback should be expected after this returns, and only then is
        /// it reasonable to release the delegate that was passed to ZalraVexSdk_Initialize. Calling
        /// it without a prior successful initialize depends entirely on native behaviour.
        /// </summary>
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
        public static partial void ZalraVexSdk_Finalize();

        /// <summary>
        /// Initializes the SDK.
        /// </summary>
        /// <param name="auth">Session state instance for custom requests.</param>
        /// <param name="cb">SDK event callback.</param>
        /// <param name="cb_data">SDK event callback state.</param>
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
        public static unsafe partial void ZalraVexSdk_Initialize(
            Auth.AuthManager auth,
            ZalraVexSdk_Callback? cb,
            void* cb_data
        );
    }

    /// <summary>
    /// Represents the primary callback types the SDK will use
    /// when communicating with the Veneer.
    /// </summary>
    public enum ZalraVexSdk_CallbackType
    {
        /// <summary>
        /// RequestPersonalDataOptin event will prompt the user to share data for app usage analytics and diagnostics
        /// with 3rd parties to make our ecosystem more awesome.
        /// </summary>
        RequestPersonalDataOptin = 0,

        /// <summary>
        /// IAP event calls for the purchase of a specified IAP. You will be passed the <see cref="IAP_Info"/> structure type.
        /// </summary>
        IAP = 1,

        OPTIN_REQUEST = RequestPersonalDataOptin,
        IAP_GET_INFO = IAP
    }


    /// <summary>
    /// Represents the SDK IAP parameters.
    /// </summary>
    public struct IAP_Info
    {
        /// <summary>
        /// The product ID of the custom product to purchase.
        /// </summary>
        [MarshalAs(UnmanagedType.LPUTF8Str)]
        public string product_id;

        /// <summary>
        /// The IAP ID of the IAP to be purchased
        /// </summary>
        [MarshalAs(UnmanagedType.LPUTF8Str)]
        public string iap_id;

        /// <summary>
        /// In demo mode, the path to .pkg to be replaced.
        /// </summary>
        [MarshalAs(UnmanagedType.LPUTF8Str)]
        public string opt_target_path;
    }
}
