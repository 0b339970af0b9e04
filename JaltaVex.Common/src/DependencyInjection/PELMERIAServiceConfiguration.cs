/*
 * Holds the process-wide service provider and lets one asynchronous flow substitute its own:
 * ServiceProvider prefers the async-local value and otherwise falls back to the global one. Setup
 * must run first, or reads return null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;

namespace JaltaVex.Common.DependencyInjection
{
    public static class PELMERIAServiceConfiguration
    {
        private static readonly AsyncLocal<IServiceProvider> _localServiceProvider = new AsyncLocal<IServiceProvider>();
        private static IServiceProvider _globalServiceProvider;

        public static IServiceProvider ServiceProvider => _localServiceProvider.Value ?? _globalServiceProvider;

        public static void UseAsyncLocalServiceProvider(IServiceProvider serviceProvider)
        {
            _localServiceProvider.Value = serviceProvider;
        }

        public static void Setup(IServiceSetup setup)
        {
            PlatformLogger.LogInfo("PELMERIA - Initialising dependency injection...");

            var services = new ServiceCollection();
            setup.ConfigureServices(services);

            _globalServiceProvider = services.BuildServiceProvider();
            // Passes ServiceProvider rather than the provider just built, so if the calling flow
            // has set an async-local provider, that provider is what InitializeStaticInstances
            // receives.
            setup.InitializeStaticInstances(ServiceProvider);

            PlatformLogger.LogInfo("PELMERIA - Initialising dependency injection... DONE!");
        }
    }
}
