/*
 * Win32 class-context flags that choose where a COM object may be activated: in process, as a
 * local server, or remotely.
 */
using System;

namespace Windows.Win32.System.Com
{
    /// <summary>
    /// Each member is a single bit, apart from the composites at the end, so members are combined
    /// with bitwise OR.
    /// </summary>
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum CLSCTX : uint
    {
        CLSCTX_INPROC_SERVER = 1,
        CLSCTX_INPROC_HANDLER = 2,
        CLSCTX_LOCAL_SERVER = 4,
        CLSCTX_INPROC_SERVER16 = 8,
        CLSCTX_REMOTE_SERVER = 16,
        CLSCTX_INPROC_HANDLER16 = 32,
        CLSCTX_RESERVED1 = 64,
        CLSCTX_RESERVED2 = 128,
        CLSCTX_RESERVED3 = 256,
        CLSCTX_RESERVED4 = 512,
        CLSCTX_NO_CODE_DOWNLOAD = 1024,
        CLSCTX_RESERVED5 = 2048,
        CLSCTX_NO_CUSTOM_MARSHAL = 4096,
        CLSCTX_ENABLE_CODE_DOWNLOAD = 8192,
        CLSCTX_NO_FAILURE_LOG = 16384,
        CLSCTX_DISABLE_AAA = 32768,
        CLSCTX_ENABLE_AAA = 65536,
        CLSCTX_FROM_DEFAULT_CONTEXT = 131072,
        CLSCTX_ACTIVATE_X86_SERVER = 262144,
        /// <summary>
        /// This is an alias of ACTIVATE_X86_SERVER, since both use the value 262144.
        /// </summary>
        CLSCTX_ACTIVATE_32_BIT_SERVER = 262144,
        CLSCTX_ACTIVATE_64_BIT_SERVER = 524288,
        CLSCTX_ENABLE_CLOAKING = 1048576,
        CLSCTX_APPCONTAINER = 4194304,
        CLSCTX_ACTIVATE_AAA_AS_IU = 8388608,
        CLSCTX_RESERVED6 = 16777216,
        CLSCTX_ACTIVATE_ARM32_SERVER = 33554432,
        CLSCTX_ALLOW_LOWER_TRUST_REGISTRATION = 67108864,
        /// <summary>
        /// This is the top bit, 2^31, which is why the enum is uint rather than int.
        /// </summary>
        CLSCTX_PS_DLL = 2147483648,
        /// <summary>
        /// ALL is 23, which is INPROC_SERVER 1 | INPROC_HANDLER 2 | LOCAL_SERVER 4 | REMOTE_SERVER
        /// 16.
        /// </summary>
        CLSCTX_ALL = 23,
        /// <summary>
        /// SERVER is 21, which is ALL without INPROC_HANDLER: 1 | 4 | 16.
        /// </summary>
        CLSCTX_SERVER = 21,
    }
}
