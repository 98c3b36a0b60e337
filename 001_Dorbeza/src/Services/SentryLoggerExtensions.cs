using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Services;

/// <summary>
/// Provides extension methods for adding Sentry logging to an <see cref="ILoggingBuilder" /> instance.
/// </summary>
public static class SentryLoggerExtensions
{
    /// <summary>
    /// Adds Sentry logger to the specified logging builder.
    /// </summary>
    /// <param name="builder">The logging builder.</param>
    /// <returns>The logging builder.</returns>
    public static ILoggingBuilder AddSentryLogger(this ILoggingBuilder builder)
    {
        // TryAddEnumerable adds the provider only once, so calling this twice does not send every
        // entry to Sentry twice.
        builder.Services.TryAddEnumerable(ServiceDescriptor.Singleton<ILoggerProvider, SentryLoggerProvider>());
        // The builder is returned so calls can be chained.
        return builder;
    }
}
