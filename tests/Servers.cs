/*
 * Starts a stub program as a child dotnet process on a free loopback port, blocks until its first
 * output line reports it is listening, and ends the process on Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace TelvaTo.Tests
{
    /// <summary>Starts a replacement server of stubs/ on a free loopback port and stops it at the end.</summary>
    public sealed class StubServer : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        readonly Process process;
        public readonly int Port;

        public StubServer(string name, string args)
        {
            // Port 0 makes the OS pick a free port; the listener is stopped again so the stub can
            // bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string dll = Path.Combine(Root, "stubs", name, "bin/Debug/net10.0", name + ".dll");
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {Port} {args}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Root,
            });
            // Blocks until the stub prints its first line; null means its output closed before any
            // line came.
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("listening")) throw new Exception(name + " did not start: " + line);
        }

        public string Url { get { return "http://127.0.0.1:" + Port; } }

        public void Dispose()
        {
            // Kills the process only if it is still running, then waits until it has fully exited.
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
