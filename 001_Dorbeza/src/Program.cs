/*
 * Starts the WinUI app while keeping a single running instance. It first checks the XAML process
 * requirements, exits with code 3 if a named installer mutex exists, and sets the process's app
 * user model ID. If the instance key is already registered, this process hands its activation
 * arguments to the registered instance on a background task, waits on a Win32 event until that
 * finishes, and returns 0. Otherwise it forwards later activations to App.Current.OnActivated and
 * starts the XAML application. Any exception during startup is sent to Sentry, logged when
 * services exist, shown in a dialog, and returns code 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.Win32.SafeHandles;
using Microsoft.Windows.AppLifecycle;
using Dorbeza.Helpers;
using Windows.Win32;
using Windows.Win32.Foundation;
using WinRT;

namespace Dorbeza;

public static class Program
{
    [DllImport("Microsoft.ui.xaml.dll")]
    private static extern void XamlCheckProcessRequirements();

    [STAThread]
    public static int Main(string[] args)
    {
        try
        {
            XamlCheckProcessRequirements();
            ComWrappersSupport.InitializeComWrappers();

            // Check if the installer is running
            try
            {
                // Only the mutex's existence matters here, and any exception from opening it is
                // swallowed so startup continues.
                if (System.Threading.Mutex.TryOpenExisting("Global\\ZalraVex_Installer_Mutex", out var installerMutex) && installerMutex != null)
                {
                    return 3;
                }
            }
            catch { }

            PInvoke.SetCurrentProcessExplicitAppUserModelID("Dorbeza.ZalraVex");


            // app instance
            var mainInstance=AppInstance.FindOrRegisterForKey("ZalraVex_Instance");
            // IsCurrent is false when another process already registered the key, which makes this
            // process a secondary instance.
            if (!mainInstance.IsCurrent)
            {
                // Redirect the activation (and args) to the "main"
                using var redirectEventHandle = PInvoke.CreateEvent(
                    null,
                    true,
                    false,
                    default);

                // If the event cannot be created, redirection is skipped entirely and the process
                // simply returns 0.
                if (!redirectEventHandle.IsInvalid)
                {
                    // Create a task to redirect activation and signal the event
                    _=Task.Run(() =>
                    {
                        try
                        {
                            var args = AppInstance.GetCurrent().GetActivatedEventArgs();
                            mainInstance.RedirectActivationToAsync(args).AsTask().Wait();
                            // The event is set on both the success and failure paths so the
                            // indefinite wait below always returns.
                            PInvoke.SetEvent(redirectEventHandle);
                        }
                        catch (Exception)
                        {
                            // If redirection fails, still signal the event to prevent hanging
                            PInvoke.SetEvent(redirectEventHandle);
                        }
                    });

                    // Wait until the redirection has finished
                    var eventHandle = new HANDLE(redirectEventHandle.DangerousGetHandle());
                    // A timeout of uint.MaxValue waits without limit while still pumping COM calls
                    // on this STA thread, which the pending redirection may need.
                    PInvoke.CoWaitForMultipleObjects(
                        0,
                        uint.MaxValue,
                        new ReadOnlySpan<HANDLE>(in eventHandle),
                        out _);
                }

                return 0;
            }


            // This handler is attached before Application.Start so activations redirected from
            // secondary instances reach the running App.
            mainInstance.Activated += (s, e) =>
            {
                App.Current.OnActivated(e);
            };

            Application.Start(p =>
            {
                // This context is installed before App is constructed so async continuations
                // resume on the UI thread's dispatcher queue.
                SynchronizationContext.SetSynchronizationContext(
                    new DispatcherQueueSynchronizationContext(
                        DispatcherQueue.GetForCurrentThread()));

                new App();
            });
        }
        catch (System.Exception ex)
        {

            ex.Data["Dorbeza:Sentry:Handled"] = true;
            Sentry.SentrySdk.CaptureException(ex);

            // Get the critical logger and log the exception
            var logger = App.Current?.Services?.GetRequiredService<ILogger<App>>();
            logger?.LogCritical(ex, "{Message}", ex.Message);

            Win32Dialog.ShowError("ZalraVex Startup Error", ex.Message + "\n\n" + ex.ToString());

            return 1;
        }

        // Application.Start blocks until the app exits, so reaching this line means a normal
        // shutdown.
        return 0;
    }
}
