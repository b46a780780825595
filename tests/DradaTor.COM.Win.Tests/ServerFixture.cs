/*
 * Starts the Python server script, found by walking up from the test binaries, on a free loopback
 * port. It collects the script's standard output line by line and waits until the port accepts
 * connections. ServerCollection has xUnit create one fixture for all tests in the "Server"
 * collection and dispose it after them. Tests point profiles at Provider, look for printed lines
 * with Printed, or get a signed-in session from SignIn. A second fixture with its own data file
 * can run beside the shared one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DradaTor.COM.Win.Connector;
using Xunit;

namespace DradaTor.COM.Win.Tests
{
    /// <summary>
    /// Runs the DradaTor.COM server stand-in (stubs/dradator-server/server.py) on a free port for the "Server" collection
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Written from the process's output-reading thread and read by Printed, so both sides lock
        /// it.
        /// </summary>
        private readonly List<string> output = new List<string>();

        public int Port { get; private set; }
        public string Provider { get { return "127.0.0.1:" + Port; } }

        public ServerFixture() : this(null)
        {
        }

        /// <summary>
        /// A stand-in of its own, with the data file given (null: its own data.json)
        /// </summary>
        internal ServerFixture(string dataFile)
        {
            // Binding port 0 lets the system pick a free port, which is released right away so the
            // script can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // Paths are quoted to survive spaces, and --data is passed only when a file is given.
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + FindServer() + "\" --port " + Port + (dataFile == null ? "" : " --data \"" + dataFile + "\""));
            start.UseShellExecute = false;
            // BeginOutputReadLine requires redirected output and shell execution turned off.
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // A null Data marks the end of the stream and is skipped.
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            process.BeginOutputReadLine();

            // Tries to connect every 100 ms for up to 15 s; a successful connect shows the script
            // is listening.
            for (DateTime until = DateTime.Now.AddSeconds(15); ; Thread.Sleep(100))
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                        client.Connect(IPAddress.Loopback, Port);
                    return;
                }
                catch (SocketException)
                {
                    // Stops waiting at once if the script has already exited.
                    if (process.HasExited || DateTime.Now > until)
                        throw new InvalidOperationException("The DradaTor.COM stand-in did not start on port " + Port + ".");
                }
            }
        }

        /// <summary>
        /// Whether the stand-in prints a line with the text within a few seconds (it prints one per created task)
        /// </summary>
        public bool Printed(string text)
        {
            // Lines printed before the call count too, because output is never cleared.
            for (DateTime until = DateTime.Now.AddSeconds(5); DateTime.Now < until; Thread.Sleep(50))
            {
                lock (output)
                    if (output.Exists(line => line.Contains(text)))
                        return true;
            }
            return false;
        }

        /// <summary>
        /// A session of the demo account through a profile named "Server", signed in
        /// </summary>
        public Session SignIn()
        {
            TestProfiles.Write("Server", Provider, "demo", "demo1234");
            Session session = new Session();
            session.Initialize("Server");
            // Signs in with the demo account against this server before the session is returned.
            session.Authenticate();
            return session;
        }

        public void Dispose()
        {
            // Only a running process is killed. Waiting up to 5 s lets it end before the handle is
            // disposed.
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit(5000);
            }
            process.Dispose();
        }

        public static string FindServer()
        {
            // Walks from the test binaries' folder up to the root, so the script is found from any
            // output depth.
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "stubs", "dradator-server", "server.py");
                if (File.Exists(path))
                    return path;
            }
            throw new FileNotFoundException("stubs/dradator-server/server.py not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
