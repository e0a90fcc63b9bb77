/*
 * Starts the background process, blocks the main thread until the single-instance mediator
 * signals, then disposes the process on exit.
 */
using ClabpLib.Helper;

namespace CLAudioBackgroundProcess;


internal static class Program
{
    private static void Main(string[] args)
    {
        var instanceMediator = new SingleInstanceMediator();
        using var process = new ClabProcess();
        instanceMediator.WaitForSignalAsync().Wait();
    }
}
