/*
 * Lets a second process signal a running instance over a named pipe: constructing this connects
 * briefly as a client, which completes the running instance's pending WaitForSignalAsync.
 */
using System.IO.Pipes;
using System.Threading.Tasks;

namespace ClabpLib.Helper;

public sealed class SingleInstanceMediator
{
    private const string PipeName = "CLAudioBackgroundProcess";

    public SingleInstanceMediator()
    {
        using var runningInstance = new NamedPipeClientStream(PipeName);
        // WaitAny does not rethrow a faulted task, so if no instance is listening, the 100 ms
        // connect timeout is silently ignored.
        Task.WaitAny(runningInstance.ConnectAsync(100));
    }

    public async Task WaitForSignalAsync()
    {
        await using var server = new NamedPipeServerStream(PipeName);
        // The server is disposed as soon as one client connects, so the caller must call this
        // again to wait for the next signal.
        await server.WaitForConnectionAsync();
    }
}
