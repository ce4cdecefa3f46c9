using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using EvviVel.Api;
using EvviVel.Api.Keys;
using Microsoft.Extensions.Logging;

namespace EvviVel.Tests;

/// <summary>
/// The tests' own local listener on 127.0.0.1: it records every request that arrives and answers
/// with the status, body and delay that the test set.
/// </summary>
public sealed class TestServer : IDisposable
{
    private readonly HttpListener listener = new();
    private readonly List<Received> requests = new();

    public string Url { get; }
    public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;
    public string Body { get; set; } = "{}";
    public TimeSpan Delay { get; set; }

    public TestServer()
    {
        Url = $"http://127.0.0.1:{FreePort()}/";
        listener.Prefixes.Add(Url);
        listener.Start();
        _ = Task.Run(Loop);
    }

    public IReadOnlyList<Received> Requests { get { lock (requests) return requests.ToList(); } }
    public Received Last => Requests[^1];

    /// <summary>
    /// Answers with an alert whose message is given, both at the top level (read by the calls that
    /// return a bare Alert) and under "alert" (read by the typed responses), with the given result.
    /// </summary>
    public void Answer(string message, string result = "null") =>
        Body = $$"""{"code":"200","title":"OK","level":"success","message":"{{message}}","alert":{"code":"200","title":"OK","level":"success","message":"{{message}}"},"result":{{result}}}""";

    /// <summary>
    /// A client over this listener whose MainKeys hold "Section.Call" in every entry.
    /// </summary>
    public GardeliaApiWeb Api() => new(NamedKeys(), Url);

    public static MainKeys NamedKeys()
    {
        var keys = new MainKeys();
        foreach (var section in typeof(MainKeys).GetProperties())
        {
            var value = section.GetValue(keys)!;
            foreach (var key in section.PropertyType.GetProperties())
                key.SetValue(value, $"{section.Name}.{key.Name}");
        }
        return keys;
    }

    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private async Task Loop()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            _ = Task.Run(() => Handle(context));
        }
    }

    private async Task Handle(HttpListenerContext context)
    {
        using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
        var body = await reader.ReadToEndAsync();
        lock (requests)
            requests.Add(new Received(context.Request.Url!.AbsolutePath, JsonDocument.Parse(body).RootElement.Clone(), context.Request.UserAgent));
        await Task.Delay(Delay);
        var bytes = Encoding.UTF8.GetBytes(Body);
        context.Response.StatusCode = (int)Status;
        context.Response.ContentType = "application/json";
        await context.Response.OutputStream.WriteAsync(bytes);
        context.Response.Close();
    }

    public void Dispose() => listener.Close();
}

/// <summary>
/// One request as it arrived: its path, its JSON body and its User-Agent.
/// </summary>
public sealed record Received(string Path, JsonElement Body, string? UserAgent)
{
    public string? Key => Body.TryGetProperty("key", out var key) ? key.GetString() : null;

    public void Is(string path, string? key)
    {
        Assert.Equal("/api/v2/" + path, Path);
        Assert.Equal(key, Key);
    }
}

/// <summary>
/// A listener and a GardeliaApiWeb over it for each test.
/// </summary>
public abstract class ApiTests : IDisposable
{
    protected readonly TestServer server = new();
    protected readonly GardeliaApiWeb api;

    protected ApiTests() => api = server.Api();

    /// <summary>
    /// Checks that the last request went to api/v2/path with the given key and that the
    /// listener's answer came back.
    /// </summary>
    protected void Sent(string path, string? key, Models.Api.Responses.Alert alert, string message)
    {
        server.Last.Is(path, key);
        Assert.Equal(message, alert.Message);
    }

    public void Dispose()
    {
        api.Dispose();
        server.Dispose();
    }
}

/// <summary>
/// Keeps the warnings that the retrying sender logs, one for each retry.
/// </summary>
public sealed class RecordingLogger : ILogger<GardeliaApiWeb>
{
    public List<string> Warnings { get; } = new();
    public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
    public bool IsEnabled(LogLevel logLevel) => true;
    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
    {
        if (logLevel == LogLevel.Warning)
            lock (Warnings) Warnings.Add(formatter(state, exception));
    }
}
