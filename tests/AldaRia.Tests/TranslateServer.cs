/*
 * Runs TranslateServer.exe under mono on a loopback port that the OS picks, once for all test
 * classes in the "translate server" collection, and kills it when xUnit disposes the fixture.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace AldaRia.Tests
{
    /// <summary>The translation stand-in, started once on a free port of this machine.</summary>
    public class TranslateServerFixture : IDisposable
    {
        private readonly Process process;

        public TranslateServerFixture()
        {
            // Binding to port 0 makes the OS assign a free port; the listener is then stopped so
            // the child process can bind that port itself.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TranslateServer.exe") + "\" " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the child writes its first output line, then waits a further 200 ms
            // before any test runs.
            process.StandardOutput.ReadLine();
            Thread.Sleep(200);
        }

        public int Port { get; private set; }

        public void Dispose()
        {
            process.Kill();
        }
    }

    /// <summary>
    /// Test classes join this collection by the exact string "translate server" and share one
    /// fixture instance.
    /// </summary>
    [CollectionDefinition("translate server")]
    public class TranslateServerCollection : ICollectionFixture<TranslateServerFixture>
    {
    }
}
