/*
 * Forwards log entries from the native core into the app. Init registers a managed callback with
 * the core, and for each entry the callback writes to the ILogger, sends an
 * InformationDialogMessage through WeakReferenceMessenger, or both, depending on the entry's
 * presentation flags. Shutdown unregisters it.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.MvvmMessages;

namespace Dorbeza.Interop {
    public class ZalraVexLogging {
        /// <summary>
        /// Holds the delegate so it stays reachable while native code can call it; null means no
        /// callback is registered.
        /// </summary>
        private ZalraVex.Core.Logging.Native.ZalraVexLogging_loggingCallback? _loggingCallback;

        private readonly ILogger<ZalraVexLogging> _logger;

        private unsafe
            void LoggingCallbackHandler(void* data, string message, ZalraVex.Core.Logging.Severity severity,
                ZalraVex.Core.Logging.PresentationStyle presentation_style)
        {
            // Each flag is checked on its own, so one entry can be both logged and shown.
            if (presentation_style.HasFlag(ZalraVex.Core.Logging.PresentationStyle.PresentTraceLog)) {
                // Each severity of the core maps to a log level; any other value throws here.
                _logger.Log(severity switch {
                    ZalraVex.Core.Logging.Severity.Error => LogLevel.Error,
                    ZalraVex.Core.Logging.Severity.Warning => LogLevel.Warning,
                    ZalraVex.Core.Logging.Severity.Information => LogLevel.Information,
                    ZalraVex.Core.Logging.Severity.Debug => LogLevel.Debug,
                    _ => throw new System.Exception("Unknown severity!"),
                }, "{Message}", message);
            }

            if (presentation_style.HasFlag(ZalraVex.Core.Logging.PresentationStyle.PresentDialogLog)) {
                WeakReferenceMessenger.Default.Send(
                    new InformationDialogMessage($"{"ZalraVex"} {severity.ToString().Localized()}", message));
            }

            // Sends the same message type and text as the dialog branch above.
            if (presentation_style.HasFlag(ZalraVex.Core.Logging.PresentationStyle.PresentInAppNotification)) {
                WeakReferenceMessenger.Default.Send(
                    new InformationDialogMessage($"{"ZalraVex"} {severity.ToString().Localized()}", message));
            }
        }

        public ZalraVexLogging(ILogger<ZalraVexLogging> logger) {
            _logger = logger;
        }

        public unsafe void Init() {
            // Returns at once if a callback is already registered, so repeated Init calls register
            // only once.
            if (_loggingCallback != null) return;
            _logger.LogInformation("ZalraVexLogging Initialize");
            _loggingCallback = LoggingCallbackHandler;
            ZalraVex.Core.Logging.Native.ZalraVexLogging_setLoggingCallback(_loggingCallback, null);
        }

        public unsafe void Shutdown() {
            _logger.LogInformation("ZalraVexLogging Shutdown");
            // The native side is cleared before the delegate reference is dropped; a later Init
            // can register again.
            ZalraVex.Core.Logging.Native.ZalraVexLogging_setLoggingCallback(null, null);
            _loggingCallback = null;
        }
    }
}
