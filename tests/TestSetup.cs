using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using Xunit;

// The settings file, the cookie jar and the lix network manager are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolroLin.Tests;

internal static class TestSetup
{
    /// <summary>
    /// Local settings, logs and Downloads go to a folder of this run, not the user's own.
    /// </summary>
    [ModuleInitializer]
    internal static void UseTemporaryHome()
    {
        var home = Directory.CreateTempSubdirectory("solrolin-tests-").FullName;
        Environment.SetEnvironmentVariable("HOME", home);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(home, true);
    }

    internal static async Task<bool> WaitUntil(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(50);
        }
        return condition();
    }
}

/// <summary>
/// An HTTP server on 127.0.0.1 that answers each request with respond(path, body) and records what
/// it was sent.
/// </summary>
internal sealed class LocalServer : IDisposable
{
    private readonly HttpListener _listener = new();
    public string Url { get; }
    public List<(string Path, string Body, string? Cookie)> Requests { get; } = new();

    public LocalServer(Func<string, string, (int Status, string Body)> respond)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = $"http://127.0.0.1:{port}";
        _listener.Prefixes.Add(Url + "/");
        _listener.Start();
        _ = Task.Run(async () =>
        {
            while (_listener.IsListening)
            {
                var context = await _listener.GetContextAsync();
                var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
                var path = context.Request.Url!.PathAndQuery;
                lock (Requests)
                {
                    Requests.Add((path, body, context.Request.Headers["Cookie"]));
                }
                var (status, answer) = respond(path, body);
                context.Response.StatusCode = status;
                var bytes = Encoding.UTF8.GetBytes(answer);
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        });
    }

    public void Dispose() => _listener.Close();
}
