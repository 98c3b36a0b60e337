/*
 * Forwards every service lookup to a wrapped provider and passes Dispose on to that provider only
 * if it implements IDisposable, so the wrapper can be handed out and disposed as one unit.
 */
using System;

#pragma warning disable
namespace Microsoft.Extensions.DependencyInjection
{
    public static partial class CosmosV2ApiServiceCollectionExtensions
    {
        /// <summary>
        /// Wraps the original `System.IServiceProvider` within our own provider to guarantee no
        /// disposing issues and services.
        /// </summary>
        private sealed class ClientServiceProvider : global::System.IServiceProvider, global::System.IDisposable
        {
            private readonly global::System.IServiceProvider _provider;

            public ClientServiceProvider(global::System.IServiceProvider provider)
            {
                _provider = provider;
            }

            public global::System.Object? GetService(global::System.Type serviceType)
                => _provider.GetService(serviceType);

            public void Dispose()
            {
                // A provider that is not disposable is left untouched, and each Dispose call is
                // forwarded again.
                if (_provider is global::System.IDisposable d)
                {
                    d.Dispose();
                }
            }
        }
    }
}
#pragma warning restore
