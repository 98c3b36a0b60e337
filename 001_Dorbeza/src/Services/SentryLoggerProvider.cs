using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Services;

/// <summary>
/// Provides a logger instance that sends log messages to Sentry.
/// </summary>
[ProviderAlias("Sentry")]
public sealed class SentryLoggerProvider : ILoggerProvider
{
    /// <summary>
    /// Loggers are cached per category with case ignored, so "App" and "app" share one instance.
    /// </summary>
    private readonly ConcurrentDictionary<string, SentryLogger> _loggers = new(StringComparer.OrdinalIgnoreCase);

    /// <inheritdoc />
    public ILogger CreateLogger(string categoryName) => _loggers.GetOrAdd(categoryName, _ => new SentryLogger());

    /// <inheritdoc />
    public void Dispose() => _loggers.Clear();
}
