/*
 * Shared by the tests: the app's settings go to a temporary folder, numbers format with the
 * invariant culture, and page logic is reached on page instances that no WinUI constructor made.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NetzDesk.Tests;

internal static class TestSupport
{
    [ModuleInitializer]
    internal static void Init()
    {
        string folder = Path.Combine(Path.GetTempPath(), "netzdesk-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

        // A page constructor makes WinRT's module object before the WinUI base fails; that
        // object's finalizer calls COM, which exists only on Windows and would crash the test
        // host at the first collection. A ready instance that is never finalized is put first.
        var module = typeof(WinRT.ComWrappersSupport).Assembly.GetType("WinRT.WinRTModule")!;
        object instance = RuntimeHelpers.GetUninitializedObject(module);
        GC.SuppressFinalize(instance);
        module.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic)!.SetValue(null, instance);
    }

    /// <summary>
    /// WinUI can't create a page here, so the page is made without its constructor; the
    /// constructor is then run on it only until the WinUI base constructor fails, which sets the
    /// page's own field and property initializers, its collections among them.
    /// </summary>
    public static T Page<T>()
    {
        object page = RuntimeHelpers.GetUninitializedObject(typeof(T));
        try { typeof(T).GetConstructor(Type.EmptyTypes)!.Invoke(page, null); }
        catch (TargetInvocationException) { }
        return (T)page;
    }

    /// <summary>
    /// Runs a test with a powershell.exe of its own, a shell script, first on the PATH.
    /// </summary>
    public static async Task WithPowerShell(string shellScript, Func<Task> test)
    {
        string folder = Path.Combine(Path.GetTempPath(), "netzdesk-ps-" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string fake = Path.Combine(folder, "powershell.exe");
        File.WriteAllText(fake, shellScript);
        File.SetUnixFileMode(fake, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        string? path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
        try { await test(); }
        finally { Environment.SetEnvironmentVariable("PATH", path); }
    }

    public static object? Call(object target, string method, params object?[] args)
    {
        var type = target as Type ?? target.GetType();
        var info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
        try { return info.Invoke(target is Type ? null : target, args); }
        catch (TargetInvocationException ex) when (ex.InnerException != null) { throw ex.InnerException; }
    }

    public static void SetField(object target, string field, object? value) =>
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(target, value);

    public static T GetField<T>(object target, string field) =>
        (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(target)!;
}

/// <summary>
/// A TCP connection over 127.0.0.1 that the machine's connection and adapter tables show.
/// </summary>
internal sealed class LoopbackLink : IDisposable
{
    private readonly System.Net.Sockets.TcpListener _listener = new(System.Net.IPAddress.Loopback, 0);
    private readonly System.Net.Sockets.TcpClient _client = new(System.Net.Sockets.AddressFamily.InterNetwork);
    private readonly System.Net.Sockets.TcpClient _server;

    public LoopbackLink()
    {
        _listener.Start();
        _client.Connect((System.Net.IPEndPoint)_listener.LocalEndpoint);
        _server = _listener.AcceptTcpClient();
    }

    public int Port => ((System.Net.IPEndPoint)_listener.LocalEndpoint).Port;

    public void Send(int bytes)
    {
        var reader = System.Threading.Tasks.Task.Run(() =>
        {
            var buffer = new byte[65536];
            for (int total = 0; total < bytes;) total += _server.GetStream().Read(buffer);
        });
        _client.GetStream().Write(new byte[bytes]);
        reader.Wait();
    }

    public void Dispose()
    {
        _client.Dispose();
        _server.Dispose();
        _listener.Stop();
    }
}
