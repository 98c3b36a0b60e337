/*
 * Declares the managed side of the native download calls that take a structured item description
 * or a handle. BaseDownloadInfo carries an item's id, name, version, URL and refresh flag.
 * BaseDownloadInfoMarshaller turns it into a struct of UTF-8 pointers for a single native call and
 * frees them afterwards. InstrumentLibrary and Plugin wrap opaque native handles as distinct
 * types, so one cannot stand in for the other.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.Win32.SafeHandles;
using ZalraVex.Core.CoreTypes;

namespace ZalraVex.Core;

public partial class Downloader
{
    /// <summary>
    /// The NativeMarshalling attribute makes BaseDownloadInfoMarshaller the default conversion
    /// wherever this struct crosses into native code, so the managed string fields are never passed
    /// as they are.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeMarshalling(typeof(BaseDownloadInfoMarshaller))]
    public struct BaseDownloadInfo
    {
        public string Id;
        public string Name;
        public DorbezaVersion Version;
        public string Url;
        /// <summary>
        /// Selects which unmanaged URL slot Url goes into: true fills refresh_url and leaves
        /// direct_url null, false does the reverse.
        /// </summary>
        public bool IsRefresh;

        public BaseDownloadInfo(string id, string name, DorbezaVersion version, string url, bool isRefresh)
        {
            Id = id;
            Name = name;
            Version = version;
            Url = url;
            IsRefresh = isRefresh;
        }
    }

    /// <summary>
    /// Handles from ZalraVexDownloader_createInstrumentLibrary are kept as this type, so they
    /// compare by raw pointer value and cannot be confused with a Plugin handle.
    /// </summary>
    [DebuggerDisplay("{_value}")]
    public readonly struct InstrumentLibrary : IEquatable<Downloader.InstrumentLibrary>
    {
        private readonly nint _value;

        public InstrumentLibrary(nint value)
        {
            _value = value;
        }

        public static implicit operator nint(Downloader.InstrumentLibrary value) => value._value;

        public static explicit operator Downloader.InstrumentLibrary(nint value) => new Downloader.InstrumentLibrary(value);

        public static bool operator ==(Downloader.InstrumentLibrary left, Downloader.InstrumentLibrary right) => left._value == right._value;

        public static bool operator !=(Downloader.InstrumentLibrary left, Downloader.InstrumentLibrary right) => !(left == right);

        public bool Equals(Downloader.InstrumentLibrary other) => _value == other._value;

        public override bool Equals(object obj) => obj is Downloader.InstrumentLibrary other && Equals(other);

        /// <summary>
        /// In the default unchecked context the cast keeps only the low 32 bits on a 64-bit
        /// process; equal handles still hash equally, which is all the equality contract needs.
        /// </summary>
        public override int GetHashCode() => (int)_value;

        /// <summary>
        /// Formats in lowercase hex, so a handle of 4096 prints as 0x1000.
        /// </summary>
        public override string ToString() => $"0x{_value:x}";
    }

    /// <summary>
    /// Same wrapper shape as InstrumentLibrary, for handles from ZalraVexDownloader_createPlugin.
    /// </summary>
    [DebuggerDisplay("{_value}")]
    public readonly struct Plugin : IEquatable<Downloader.Plugin>
    {
        private readonly nint _value;

        public Plugin(nint value)
        {
            _value = value;
        }

        public static implicit operator nint(Downloader.Plugin value) => value._value;

        public static explicit operator Downloader.Plugin(nint value) => new Downloader.Plugin(value);

        public static bool operator ==(Downloader.Plugin left, Downloader.Plugin right) => left._value == right._value;

        public static bool operator !=(Downloader.Plugin left, Downloader.Plugin right) => !(left == right);

        public bool Equals(Downloader.Plugin other) => _value == other._value;

        public override bool Equals(object obj) => obj is Downloader.Plugin other && Equals(other);

        public override int GetHashCode() => (int)_value;

        public override string ToString() => $"0x{_value:x}";
    }

    /// <summary>
    /// ManagedToUnmanagedIn means the generated stub converts the struct before the call and calls
    /// Free after it returns, so native code that keeps any of these strings past the call must
    /// copy them.
    /// </summary>
    [CustomMarshaller(typeof(BaseDownloadInfo), MarshalMode.ManagedToUnmanagedIn, typeof(BaseDownloadInfoMarshaller))]
    internal static class BaseDownloadInfoMarshaller
    {
        /// <summary>
        /// Exactly one URL pointer is set: with IsRefresh true and Url "a", refresh_url points to a
        /// UTF-8 copy of "a" and direct_url stays null.
        /// </summary>
        public static unsafe BaseDownloadInfoUnmanaged ConvertToUnmanaged(BaseDownloadInfo managed) => new()
        {
            id = Utf8StringMarshaller.ConvertToUnmanaged(managed.Id),
            name = Utf8StringMarshaller.ConvertToUnmanaged(managed.Name),
            version = managed.Version,
            direct_url = managed.IsRefresh ? null : Utf8StringMarshaller.ConvertToUnmanaged(managed.Url),
            refresh_url = managed.IsRefresh ? Utf8StringMarshaller.ConvertToUnmanaged(managed.Url) : null,
        };

        /// <summary>
        /// Frees every buffer ConvertToUnmanaged allocated, skipping the URL slot that the
        /// IsRefresh choice left null.
        /// </summary>
        public static unsafe void Free(BaseDownloadInfoUnmanaged unmanaged)
        {
            Utf8StringMarshaller.Free(unmanaged.id);
            Utf8StringMarshaller.Free(unmanaged.name);
            if ((nuint)unmanaged.direct_url != 0) { Utf8StringMarshaller.Free(unmanaged.direct_url); }
            if ((nuint)unmanaged.refresh_url != 0) { Utf8StringMarshaller.Free(unmanaged.refresh_url); }
        }

        /// <summary>
        /// Field order and types here form the layout the native side reads, so reordering or
        /// retyping a field breaks the call.
        /// </summary>
        internal unsafe struct BaseDownloadInfoUnmanaged
        {
            public byte* id;
            public byte* name;
            public DorbezaVersion version;
            public byte* direct_url;
            public byte* refresh_url;
        }
    }

    public static partial class Native
    {
        /// <summary>
        /// The return value tells native code whether the file operation succeeded, failed or is
        /// pending; src_path and dst_path arrive as UTF-8 and are converted to managed strings for
        /// the handler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate FileOperationResult ZalraVexDownloader_file_operations_proc(
            void* data,
            uint source_event,
            void* source_data,
            FileOperation action,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string src_path,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string dst_path
        );

        /// <summary>
        /// Each callback is followed by its own void* argument, matching the data parameter each
        /// callback type takes first; only the analytics callback has no paired data argument.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore")]
        public static unsafe partial void ZalraVexDownloader_initialize(
            DorbezaVersion version,
            Auth.AuthManager auth,
            ZalraVexDownloader_initial_state_proc initial_state_callback,
            void* initial_state_data,
            ZalraVexDownloader_update_proc update_callback,
            void* update_data,
            ZalraVexDownloader_install_proc install_callback,
            void* install_data,
            ZalraVexDownloader_file_operations_proc file_operations_callback,
            void* file_operations_data,
            ZalraVexDownloader_check_for_hub_update_proc update_check_callback,
            void* update_check_data,
            ZalraVexDownloader_update_hub_proc update_hub_callback,
            void* update_hub_data,
            ZalraVexDownloader_error_proc error_callback,
            void* error_data,
            Analytics.Native.ZalraVexAnalytics_track_event_proc track_event_callback
        );

        /// <summary>
        /// library is the handle filled through ZalraVexDownloader_addToInstrumentLibrary, and
        /// is_free is passed as an int flag rather than a bool.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport(
            "ServiceCore",
            StringMarshalling = StringMarshalling.Utf8
        )]
        public static partial CoreResult ZalraVexDownloader_startDownloadInstrumentLibrary(
            [MarshalUsing(typeof(BaseDownloadInfoMarshaller))]
            BaseDownloadInfo info,
            Downloader.InstrumentLibrary library,
            int is_free
        );

        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport(
            "ServiceCore",
            StringMarshalling = StringMarshalling.Utf8
        )]
        public static partial CoreResult ZalraVexDownloader_startDownloadApplication(
            [MarshalUsing(typeof(BaseDownloadInfoMarshaller))] BaseDownloadInfo info
        );

        /// <summary>
        /// The plugin handle carries the URLs added with ZalraVexDownloader_addToPlugin, while info
        /// supplies the item's identity and version.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport(
            "ServiceCore",
            StringMarshalling = StringMarshalling.Utf8
        )]
        public static partial CoreResult ZalraVexDownloader_startDownloadPlugin(
            [MarshalUsing(typeof(BaseDownloadInfoMarshaller))]
            BaseDownloadInfo info,
            Downloader.Plugin plugin
        );
    }
}
