/*
 * Two-step setup: register services into a collection, then fill static instances from a built
 * provider.
 */
using Microsoft.Extensions.DependencyInjection;
using System;

namespace JaltaVex.Common.DependencyInjection
{
    public interface IServiceSetup
    {
        void ConfigureServices(IServiceCollection services);
        void InitializeStaticInstances(IServiceProvider serviceProvider);
    }
}
