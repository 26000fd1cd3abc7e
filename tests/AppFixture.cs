/*
 * Runs the application as a child process for the tests: picks a free port, starts the start
 * script found above the test output folder with PORT set, waits until a page answers and kills it
 * afterwards.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

// Starts the program with ./start on a free port and stops it after the tests.
public class AppFixture : IDisposable
{
    public readonly HttpClient Http = new HttpClient();
    readonly Process server;

    public AppFixture()
    {
        // Port 0 lets the OS pick a free port; the listener is stopped so the server can bind it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "start"))) root = Path.GetDirectoryName(root);
        server = Process.Start(new ProcessStartInfo(Path.Combine(root, "start")) { Environment = { ["PORT"] = port.ToString() } });
        Http.BaseAddress = new Uri($"http://127.0.0.1:{port}");
        // Polls once a second, failing early if the process exits or after five minutes.
        for (var deadline = DateTime.Now.AddMinutes(5); !Answers(); Thread.Sleep(1000))
            if (server.HasExited || DateTime.Now > deadline) throw new Exception("./start did not answer");
    }

    bool Answers()
    {
        // Any exception, such as a refused connection, counts as not ready yet.
        try { return Http.GetAsync("/Vm/AddKeyValuePair").Result.IsSuccessStatusCode; } catch { return false; }
    }

    /// <summary>
    /// Kill(true) also ends the processes the script started.
    /// </summary>
    public void Dispose() => server.Kill(true);
}
