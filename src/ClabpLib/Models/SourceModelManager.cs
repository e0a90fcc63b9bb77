/*
 * Registers this class as a container singleton that logs start and stop to the console.
 * CreateAndStart resolves it through HostHelper.Services, so HostHelper.Initialize must run first
 * with AddServicesToHost among the registrations.
 */
using CladdCommon.Helper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;

namespace ClabpLib.Models;

public sealed class SourceModelManager : IDisposable
{
    public static void AddServicesToHost(HostBuilderContext hostContext, IServiceCollection services, bool isBackgroundProcess) =>
        services.AddSingleton<SourceModelManager>();

    public static SourceModelManager CreateAndStart()
    {
        // The message prints before resolution, so it appears even if resolving then throws.
        Console.WriteLine("Source models started");
        return HostHelper.Services.GetRequiredService<SourceModelManager>();
    }

    public void Dispose() => Console.WriteLine("Source models stopped");
}
