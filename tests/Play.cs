/*
 * Gives tests one-line steps over Game and Host: Fresh resets static game state and captures the
 * console, Do runs script commands in order, and the lookups read objects, scripts, audio and log
 * counts. BundleServer answers HTTP requests on a loopback port with the poems bundle, records the
 * last path and the request count, and can hold a response halfway. Because all this state is
 * static and shared, the assembly attribute turns off parallel test runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the game as a user does, through the scenes that example/ builds.
static class Play
{
    /// <summary>
    /// Holds console output since the last Fresh; Logged reads it.
    /// </summary>
    public static StringWriter log;

    // A fresh start of the game, before a scene opens.
    public static void Fresh()
    {
        Host.Reset();
        foreach (FieldInfo field in typeof(StaticVariables).GetFields())
        {
            // Value-type fields get their default (0, false) from Activator.CreateInstance and
            // reference fields null, so every public field of StaticVariables returns to its
            // default.
            field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        }
        AssetBundleManager.www = null;
        log = new StringWriter();
        // Redirecting the console to a new writer means Logged counts only output written after
        // this reset.
        Console.SetOut(log);
    }

    public static void Open(string scene)
    {
        // Every Open starts from a full reset, so state never carries over between scenes opened
        // this way.
        Fresh();
        Game.Open(scene);
    }

    public static void Do(params string[] commands)
    {
        foreach (string command in commands)
        {
            Game.Execute(command);
        }
    }

    public static GameObject Obj(string name) { return Game.Find(name); }

    /// <summary>
    /// Reads activeSelf, the object's own flag, not whether its parents are active.
    /// </summary>
    public static bool Active(string name) { return Game.Find(name).activeSelf; }

    /// <summary>
    /// First throws if no script of type T is loaded.
    /// </summary>
    public static T Script<T>() { return Game.Scripts().OfType<T>().First(); }

    public static bool Playing(string name) { return Game.Find(name).GetComponent<AudioSource>().isPlaying; }

    /// <summary>
    /// A line counts only if its trimmed text equals text exactly, so a trailing "\r" is dropped
    /// but extra words make it miss.
    /// </summary>
    public static int Logged(string text) { return log.ToString().Split('\n').Count(l => l.Trim() == text); }
}

// Serves the stand-in bundle on 127.0.0.1, as the poems' server does.
sealed class BundleServer : IDisposable
{
    /// <summary>
    /// Read once for the class from stubs/bundles/poems, four directories above the test output
    /// directory.
    /// </summary>
    static readonly byte[] Bundle = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/bundles/poems"));
    /// <summary>
    /// Port 0 lets the system pick a free port; the constructor reads the real one into Url.
    /// </summary>
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    public readonly string Url;
    public string Status = "200 OK";
    // Sends half the bundle, then waits this long before the rest.
    public int PauseMilliseconds;
    public string LastPath;
    public int Requests;

    public BundleServer()
    {
        listener.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        // A background thread does not keep the process alive when the tests end.
        new Thread(Serve) { IsBackground = true }.Start();
    }

    /// <summary>
    /// Accepts connections forever, answering each on its own thread so a paused reply does not
    /// block the next request; once Dispose stops the listener, AcceptTcpClient throws and the
    /// empty catch ends the loop.
    /// </summary>
    void Serve()
    {
        try
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Answer(client)) { IsBackground = true }.Start();
            }
        }
        catch (Exception)
        {
        }
    }

    void Answer(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            // For a request line such as "GET /us HTTP/1.1" the second word is "/us", the value
            // tests compare against.
            LastPath = reader.ReadLine().Split(' ')[1];
            // Skips the headers up to the blank line that ends them.
            while (reader.ReadLine() != "")
            {
            }
            // Interlocked keeps the count right when several answer threads run at once.
            Interlocked.Increment(ref Requests);
            // A non-200 status sends an empty body, so Content-Length is 0.
            byte[] body = Status.StartsWith("200") ? Bundle : new byte[0];
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + Status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            // Flushing after the first half lets the client see partial progress during the pause;
            // for a 1001-byte body it gets 500 bytes, the pause, then 501.
            stream.Write(body, 0, body.Length / 2);
            stream.Flush();
            Thread.Sleep(PauseMilliseconds);
            stream.Write(body, body.Length / 2, body.Length - body.Length / 2);
        }
    }

    public void Dispose() { listener.Stop(); }
}
