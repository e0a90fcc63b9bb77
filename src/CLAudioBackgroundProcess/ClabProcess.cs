/*
 * Initializes the application host from the directory that holds the running assembly, registering
 * the source model manager's services there, then creates and starts that manager and keeps it
 * until disposal.
 */
using ClabpLib.Helper;
using ClabpLib.Models;
using CladdCommon.Helper;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.IO;
using System.Reflection;

namespace CLAudioBackgroundProcess;

public sealed class ClabProcess : IDisposable
{
    private readonly SourceModelManager _sourceModelManager;

    public ClabProcess()
    {
        var directory = Directory.GetParent(Assembly.GetExecutingAssembly().Location)?.FullName;
        HostHelper.Initialize((hostContext, services) =>
            {
                SourceModelManager.AddServicesToHost(hostContext, services, true);
            },
            directory!);

        // Created only after the host callback above has registered the manager's services;
        // Dispose releases it.
        _sourceModelManager = SourceModelManager.CreateAndStart();
    }

    public void Dispose()
    {
        _sourceModelManager.Dispose();
    }
}
