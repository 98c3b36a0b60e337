/*
 * Declares the enums and native entry points that drive the downloader in the ServiceCore library.
 * Callbacks are registered through ZalraVexDownloader_initialize. The calls here set storage
 * folders and start, pause, resume or delete items keyed by item type and id. Native code reports
 * progress, install requests, hub update checks and errors back through the delegate types
 * declared here. Instrument libraries and plugins are assembled as handles before their download
 * starts, and ZalraVexDownloader_finalize shuts the native downloader down.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.Win32.SafeHandles;
using ZalraVex.Core.CoreTypes;

namespace ZalraVex.Core;

public partial class Downloader
{
    /// <summary>
    /// Values follow declaration order, VST3 = 0 through Msix = 6, and cross to native code as ints
    /// in setPluginInstallLocation and addToPlugin, so inserting a member mid-list renumbers every
    /// member after it.
    /// </summary>
    public enum PluginType
    {
        VST3,
        AU,
        AAX,
        Msi,
        Exe,
        Pkg,
        Msix,
    }

    /// <summary>
    /// UpdateAvailable shares the value 1 with Downloading and Unknown is -1; because the two names
    /// are one value, a switch cannot list both as separate case labels.
    /// </summary>
    public enum CheckForHubUpdateState
    {
        Checking,
        Downloading,
        Failure,
        Success,
        Unknown = -1,
        UpdateAvailable = Downloading
    }

    /// <summary>
    /// Only six distinct values exist and the aliases map onto them; for example Completed,
    /// Downloaded and Processed are all 3 and Cancelling is 102, so a comparison against any alias
    /// matches the same native state.
    /// </summary>
    public enum DownloadState
    {
        Uninstalled = 0,
        Downloading = 1,
        Installing = 2,
        Installed = 3,
        Paused = 4,
        /// <summary>
        /// Uninstalling sits at 102 rather than 5, so the values are not contiguous and a range
        /// check such as state &lt;= Paused excludes it.
        /// </summary>
        Uninstalling = 102,
        None = Uninstalled, NotInstalled = Uninstalled, NeedsDownload = Uninstalled,
        Queued = Downloading, Processing = Installing, Cancelling = Uninstalling,
        Downloaded = Installed, Completed = Installed, Processed = Installed
    }

    /// <summary>
    /// Returned from the install callback. Pending lets the app finish the work later and then
    /// report the outcome through ZalraVexDownloader_completeInstall.
    /// </summary>
    public enum InstallResult
    {
        Success,
        Failure,
        Pending
    }

    /// <summary>
    /// Returned by the file operations callback, with the same three values as InstallResult:
    /// Success 0, Failure 1, Pending 2.
    /// </summary>
    public enum FileOperationResult
    {
        Success,
        Failure,
        Pending
    }

    /// <summary>
    /// Numbers are explicit because native code sends them as the action argument of the file
    /// operations callback; install and delete alternate for each plugin format from 0 to 5, and
    /// the enable, disable, touch and cleanup actions follow.
    /// </summary>
    public enum FileOperation
    {
        InstallAvid = 0,
        DeleteAvid = 1,
        InstallVst3 = 2,
        DeleteVst3 = 3,
        InstallAu = 4,
        DeleteAu = 5,
        EnableAvid = 6,
        DisableAvid = 7,
        TouchVst3 = 8,
        CleanupAuCache = 9,
    }

    /// <summary>
    /// Sent in the initial state callback; InProgress is 0, so Installed and Paused are 1 and 2.
    /// </summary>
    public enum InitialState
    {
        InProgress = 0,
        Installed,
        Paused
    }

    public enum InstallType
    {
        Install = 0,
        Uninstall = 1
    }

    /// <summary>
    /// Returned by the set-location calls; Success is 0 and each nonzero value names a kind of
    /// failure.
    /// </summary>
    public enum SetFolderResult
    {
        Success = 0,
        OtherError = 1,
        CouldNotCreate = 2,
        CouldNotWriteTo = 3,
        CouldNotReadFrom = 4,
    }

    public static partial class Native
    {
        /// <summary>
        /// Reports an item's stored state at startup of the callback set; is_hidden arrives as an
        /// int flag and the strings arrive as UTF-8.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ZalraVexDownloader_initial_state_proc(
            void* data,
            ItemType item_type,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string name,
            DorbezaVersion version,
            InitialState state,
            int is_hidden
        );

        /// <summary>
        /// Called with an item's progress; state holds one of the six DownloadState values,
        /// alongside percent, transfer rate in bytes per second and estimated seconds left as
        /// floats.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ZalraVexDownloader_update_proc(
            void* data,
            ItemType item_type,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string name,
            DorbezaVersion version,
            DownloadState state,
            float percent,
            float bytes_per_second,
            float seconds_left,
            int is_hidden
        );

        /// <summary>
        /// The handler installs or uninstalls according to install_type. If it returns Pending, it
        /// must later call ZalraVexDownloader_completeInstall with the same item type, id, name and
        /// version.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate InstallResult ZalraVexDownloader_install_proc(
            void* data,
            InstallType install_type,
            ItemType item_type,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string name,
            DorbezaVersion version,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string application_folder,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string manifest_file_path
        );

        /// <summary>
        /// Receives a version with a CheckForHubUpdateState; a state of 1 reads as both Downloading
        /// and UpdateAvailable.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ZalraVexDownloader_check_for_hub_update_proc(
            void* data,
            DorbezaVersion version,
            CheckForHubUpdateState state
        );

        /// <summary>
        /// Unlike the notification callbacks it returns a CoreResult, so the handler reports an
        /// outcome for the version and extracted_path it receives.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate CoreResult ZalraVexDownloader_update_hub_proc(
            void* data,
            DorbezaVersion version,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string extracted_path
        );

        /// <summary>
        /// Carries a message for a failing item, identified by item_type, id and name as in the
        /// update callback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ZalraVexDownloader_error_proc(
            void* data,
            ItemType item_type,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string name,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string msg
        );

        /// <summary>
        /// Native Declarations
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf16, EntryPoint = "ZalraVexDownloader_setInternalDataLocation")]
        public static unsafe partial SetFolderResult ZalraVexDownloader_setInternalDataLocation([MarshalUsing(typeof(Utf8StringMarshaller))] string root_path);

        /// <summary>
        /// The parameter's MarshalUsing overrides the Utf16 StringMarshalling setting, so root_path
        /// reaches native code as UTF-8; is_default is an int flag.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf16, EntryPoint = "ZalraVexDownloader_setInstrumentDownloadLocation")]
        public static unsafe partial SetFolderResult ZalraVexDownloader_setInstrumentDownloadLocation([MarshalUsing(typeof(Utf8StringMarshaller))] string root_path, int is_default);

        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf16, EntryPoint = "ZalraVexDownloader_setElementDownloadLocation")]
        public static unsafe partial SetFolderResult ZalraVexDownloader_setElementDownloadLocation([MarshalUsing(typeof(Utf8StringMarshaller))] string root_path, int is_default);

        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf16, EntryPoint = "ZalraVexDownloader_setTutorialDownloadLocation")]
        public static unsafe partial SetFolderResult ZalraVexDownloader_setTutorialDownloadLocation([MarshalUsing(typeof(Utf8StringMarshaller))] string root_path, int is_default);

        /// <summary>
        /// Returns a raw pointer instead of a string, so no marshaller runs on the result and the
        /// caller must read it itself, for example with Marshal.PtrToStringUTF8.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8, EntryPoint = "ZalraVexDownloader_getElementDownloadLocation")]
        public static partial nint ZalraVexDownloader_getElementDownloadLocation();

        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8, EntryPoint = "ZalraVexDownloader_getTutorialDownloadLocation")]
        public static partial nint ZalraVexDownloader_getTutorialDownloadLocation();

        /// <summary>
        /// plugin_type selects which plugin format's folder is set and is sent as its int value.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8, EntryPoint = "ZalraVexDownloader_setPluginInstallLocation")]
        public static unsafe partial SetFolderResult ZalraVexDownloader_setPluginInstallLocation(PluginType plugin_type, [MarshalUsing(typeof(Utf8StringMarshaller))] string path);

        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8, EntryPoint = "ZalraVexDownloader_wakeup")]
        public static partial void ZalraVexDownloader_wakeup();

        /// <summary>
        /// Shuts down the native downloader. The delegates passed to ZalraVexDownloader_initialize
        /// must stay alive at least until this returns.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_finalize")]
        public static partial void ZalraVexDownloader_finalize();

        /// <summary>
        /// result hands a CoreResult back into native code, here the outcome of work the install
        /// callback left Pending; the return value reports how native code handled it.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf16, EntryPoint = "ZalraVexDownloader_completeInstall")]
        public static partial CoreResult ZalraVexDownloader_completeInstall(
            CoreResult result,
            InstallType install_type,
            ItemType item_type,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string name,
            DorbezaVersion version
        );

        /// <summary>
        /// Returns a new handle. It is filled with ZalraVexDownloader_addToInstrumentLibrary and
        /// then passed to ZalraVexDownloader_startDownloadInstrumentLibrary.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_createInstrumentLibrary")]
        public static partial Downloader.InstrumentLibrary ZalraVexDownloader_createInstrumentLibrary();

        /// <summary>
        /// Each string is nullable, and Utf8StringMarshaller turns null into a null pointer, so any
        /// omitted definition or samples part reaches native code as a null pointer.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf16, EntryPoint = "ZalraVexDownloader_addToInstrumentLibrary")]
        public static partial CoreResult ZalraVexDownloader_addToInstrumentLibrary(
            Downloader.InstrumentLibrary library,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string? definition_url,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string? definition_local_path,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string? definition_hash,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string? samples_url,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string? samples_local_path,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string? samples_hash
        );

        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_checkForHubUpdate", StringMarshalling = StringMarshalling.Utf8)]
        public static partial CoreResult ZalraVexDownloader_checkForHubUpdate();

        /// <summary>
        /// The returned handle is the Plugin argument for ZalraVexDownloader_addToPlugin and
        /// ZalraVexDownloader_startDownloadPlugin.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_createPlugin")]
        public static partial Downloader.Plugin ZalraVexDownloader_createPlugin();

        /// <summary>
        /// Each call adds one URL, tagged with its PluginType, to the handle.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf16, EntryPoint = "ZalraVexDownloader_addToPlugin")]
        public static partial CoreResult ZalraVexDownloader_addToPlugin(
            Downloader.Plugin plugin,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string url,
            PluginType pluginType
        );

        /// <summary>
        /// subdir and the info strings go out as UTF-8: subdir through its MarshalUsing, and info
        /// through BaseDownloadInfoMarshaller, which frees its copies once the call returns.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_startDownloadElement", StringMarshalling = StringMarshalling.Utf16)]
        public static partial CoreResult ZalraVexDownloader_startDownloadElement(
            [MarshalUsing(typeof(Utf8StringMarshaller))] string subdir,
            [MarshalUsing(typeof(BaseDownloadInfoMarshaller))] BaseDownloadInfo info
        );

        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_startDownloadTutorial", StringMarshalling = StringMarshalling.Utf16)]
        public static partial CoreResult ZalraVexDownloader_startDownloadTutorial(
            [MarshalUsing(typeof(Utf8StringMarshaller))] string tutorial_fs_name,
            [MarshalUsing(typeof(BaseDownloadInfoMarshaller))] BaseDownloadInfo info
        );

        /// <summary>
        /// Pause, resume and delete identify the item only by item_type and id, with no name or
        /// version.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_pauseDownload", StringMarshalling = StringMarshalling.Utf16)]
        public static partial CoreResult ZalraVexDownloader_pauseDownload(
            ItemType item_type,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id
        );

        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_resumeDownload", StringMarshalling = StringMarshalling.Utf16)]
        public static partial CoreResult ZalraVexDownloader_resumeDownload(
            ItemType item_type,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id
        );

        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_deleteDownload", StringMarshalling = StringMarshalling.Utf16)]
        public static partial CoreResult ZalraVexDownloader_deleteDownload(
            ItemType item_type,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id
        );

        /// <summary>
        /// Sets the item state in native code directly, without a download or install.
        /// </summary>
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        [LibraryImport("ServiceCore", EntryPoint = "ZalraVexDownloader_forceItemState", StringMarshalling = StringMarshalling.Utf16)]
        public static partial void ZalraVexDownloader_forceItemState(
            ItemType item_type,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string name,
            DorbezaVersion version,
            DownloadState state
        );
    }
}
