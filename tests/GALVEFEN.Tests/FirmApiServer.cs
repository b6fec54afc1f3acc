/*
 * Picks a free loopback port, starts an HTTP listener on it and exports its address in
 * GALVEFEN_API_URL before the app's API client is first used, since that client reads the variable
 * only once. A background loop then answers each request with a file or a 404.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace GALVEFEN.Tests
{
    /// <summary>
    /// Serves the firm-API stand-in's JSON files on a free loopback port, and points the app
    /// at it through GALVEFEN_API_URL.
    /// </summary>
    public class FirmApiServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();

        public FirmApiServer()
        {
            // Port 0 lets the system pick a free port; the probe is stopped so HttpListener can
            // bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Environment.SetEnvironmentVariable("GALVEFEN_API_URL", $"http://127.0.0.1:{port}/api/");
            Task.Run(Serve);
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                // For example, /api/News maps to firm-api/api/News under the test output folder. A
                // missing file gives 404, which makes the app's fetch throw.
                var file = Path.Combine(AppContext.BaseDirectory, "firm-api", context.Request.Url.AbsolutePath.TrimStart('/'));
                if (File.Exists(file))
                    await context.Response.OutputStream.WriteAsync(File.ReadAllBytes(file));
                else
                    context.Response.StatusCode = 404;
                context.Response.Close();
            }
        }

        public void Dispose() => listener.Close();
    }
}
