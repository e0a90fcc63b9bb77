/*
 * Builds a host rooted at the given directory with the caller's service registrations, and keeps
 * only its service provider in a static property for app-wide lookup.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;

namespace CladdCommon.Helper;

public static class HostHelper
{
    public static IServiceProvider Services { get; private set; }

    public static void Initialize(Action<HostBuilderContext, IServiceCollection> configureServices, string directory) =>
        Services = Host.CreateDefaultBuilder().UseContentRoot(directory).ConfigureServices(configureServices).Build().Services;
}
