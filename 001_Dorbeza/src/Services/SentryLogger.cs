/*
 * Forwards only Error and Critical log entries to Sentry. An exception is captured unless its Data
 * marks it as already handled, and one exception type also gets its support files attached. An
 * entry without an exception is sent as a formatted message.
 */
using Microsoft.Extensions.Logging;
using Dorbeza.Models.Exceptions;
using Sentry;

namespace Dorbeza.Services;

/// <summary>
/// Represents a logger that uses Sentry to capture and track events and exceptions.
/// </summary>
public class SentryLogger : ILogger
{
    /// <inheritdoc />
    public IDisposable BeginScope<TState>(TState state) => null;

    /// <inheritdoc />
    public bool IsEnabled(LogLevel logLevel) =>
        logLevel is LogLevel.Error or LogLevel.Critical;

    /// <inheritdoc />
    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception,
        Func<TState, Exception, string> formatter)
    {
        if (!IsEnabled(logLevel))
        {
            return;
        }

        if (exception is not null)
        {
            // The entry counts as handled only when this key holds a boolean true. A missing key,
            // another type or false all let the exception be reported.
            var handledObj = exception.Data["Dorbeza:Sentry:Handled"];
            var handled = handledObj is bool b && b;
            if (handled)
            {
                return;
            }

            if (exception is ZalraVexUpdateException mhuException)
            {
                SentrySdk.CaptureException(mhuException, s =>
                {
                    s.Level = ToSentryLevel(logLevel);
                    // Each support file is added as a plain-text attachment inside this capture's
                    // scope, so the attachments belong to this one event only.
                    foreach (var file in mhuException.SupportFiles)
                    {
                        s.AddAttachment(file, AttachmentType.Default, "text/plain");
                    }
                });
                return;
            }

            SentrySdk.CaptureException(exception, s => s.Level = ToSentryLevel(logLevel));
            return;
        }

        // This is reached only when no exception is given, and the caller's formatter builds the
        // message text.
        SentrySdk.CaptureMessage(formatter(state, exception), ToSentryLevel(logLevel));
    }

    /// <summary>
    /// Log calls this only after IsEnabled passes, so from Log only two arms are taken: Error maps
    /// to Error and Critical maps to Fatal.
    /// </summary>
    private SentryLevel ToSentryLevel(LogLevel logLevel) => logLevel switch
    {
        LogLevel.Trace => SentryLevel.Debug,
        LogLevel.Debug => SentryLevel.Debug,
        LogLevel.Information => SentryLevel.Info,
        LogLevel.Warning => SentryLevel.Warning,
        LogLevel.Error => SentryLevel.Error,
        LogLevel.Critical => SentryLevel.Fatal,
        LogLevel.None => SentryLevel.Debug,
        _ => SentryLevel.Debug,
    };
}
