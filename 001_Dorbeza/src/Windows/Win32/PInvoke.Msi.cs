/*
 * Imports the Windows Installer queries for three things: a product's install state, the products
 * that share an upgrade code, and one named property of a product.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.ApplicationInstallationAndServicing;

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        [DllImport("msi.dll", ExactSpelling = true, EntryPoint = "MsiQueryProductStateW", CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern INSTALLSTATE MsiQueryProductState(string szProduct);

        /// <summary>
        /// Call it with iProductIndex counting up from 0 until it stops returning success. Each
        /// call writes one product code into lpProductBuf, which must hold 39 characters.
        /// </summary>
        [DllImport("msi.dll", ExactSpelling = true, EntryPoint = "MsiEnumRelatedProductsW", CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern uint MsiEnumRelatedProducts(string lpUpgradeCode, uint dwReserved, uint iProductIndex, PWSTR lpProductBuf);

        /// <summary>
        /// pcchValueBuf works both ways: it holds the buffer size in characters going in and the
        /// value's length coming out. If the buffer is too small, the call can be retried with a
        /// buffer of the returned length plus one.
        /// </summary>
        [DllImport("msi.dll", ExactSpelling = true, EntryPoint = "MsiGetProductInfoW", CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern unsafe uint MsiGetProductInfo(string szProduct, string szAttribute, PWSTR lpValueBuf, uint* pcchValueBuf);
    }
}
