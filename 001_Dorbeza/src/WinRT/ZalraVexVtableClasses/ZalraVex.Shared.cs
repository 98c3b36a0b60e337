/*
 * Describes which WinRT interfaces the HorizontalSectionLayout type exposes to COM, pairing each
 * interface ID with the vtable that routes native calls into the managed projection.
 */
namespace WinRT.ZalraVexVtableClasses;

using global::System;
using global::System.Runtime.InteropServices;

internal sealed class Dorbeza_Controls_HorizontalSectionLayoutWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
{
    /// <summary>
    /// Builds a fresh two-entry array on every call, with the layout overrides first and the
    /// non-virtualizing layout overrides second.
    /// </summary>
    public System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() =>
    [
        new ()
        {
            IID = global::ABI.Microsoft.UI.Xaml.Controls.ILayoutOverridesMethods.IID,
            Vtable = global::ABI.Microsoft.UI.Xaml.Controls.ILayoutOverridesMethods.AbiToProjectionVftablePtr
        },
        new ()
        {
            IID = global::ABI.Microsoft.UI.Xaml.Controls.INonVirtualizingLayoutOverridesMethods.IID,
            Vtable = global::ABI.Microsoft.UI.Xaml.Controls.INonVirtualizingLayoutOverridesMethods.AbiToProjectionVftablePtr
        }
    ];
}
