/*
 * Hooks Windows App SDK startup to module load, so it runs once before other code in this
 * assembly.
 */
namespace Microsoft.Windows.ApplicationModel.WindowsAppRuntime.Common;

using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using static global::Microsoft.Windows.Foundation.UndockedRegFreeWinRTCS.AutoInitialize;

internal class AutoInitialize
{
    [ModuleInitializer]
    internal static void InitializeWindowsAppSDK() => AccessWindowsAppSDK();
}
