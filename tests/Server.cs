/*
 * Runs the program under test by starting start.sh through bash with its ports and data folder in
 * environment variables, then polls the home page until it answers. ServerCollection has xUnit
 * share one Server among every test class in the "Server" collection, and Dispose stops the
 * program and deletes the data folder. Client is the session that tests use: it keeps its own
 * cookies, does not follow redirects and blocks on every request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace LightSwitchApplication.Tests
{
    /// <summary>
    /// The program started by start.sh on free loopback ports, with a database of its own.
    /// </summary>
    public sealed class Server : IDisposable
    {
        private readonly string root;
        /// <summary>
        /// A new temporary folder per fixture, passed to the program as APP_DATA. It is kept across
        /// Restart, so stored data survives, and it is deleted in Dispose.
        /// </summary>
        private readonly string appData = Path.Combine(Path.GetTempPath(), "lightswitch-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Chosen once, so BaseAddress stays the same across restarts, while the FastCGI port is
        /// chosen again at each Start.
        /// </summary>
        private readonly int port = FreePort();
        private Process process;

        public Server()
        {
            root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until a folder holds start.sh. TrimEnd is
            // needed because BaseDirectory ends with "/", and GetDirectoryName of "a/b/" gives
            // "a/b" rather than the parent.
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            Start();
        }

        public Uri BaseAddress
        {
            get { return new Uri("http://127.0.0.1:" + port + "/"); }
        }

        public void Restart()
        {
            Stop();
            Start();
        }

        public void Dispose()
        {
            Stop();
            Directory.Delete(appData, true);
        }

        private void Start()
        {
            var start = new ProcessStartInfo("bash", Path.Combine(root, "start.sh")) { UseShellExecute = false };
            start.EnvironmentVariables["PORT"] = port.ToString();
            start.EnvironmentVariables["FASTCGI_PORT"] = FreePort().ToString();
            start.EnvironmentVariables["APP_DATA"] = appData;
            process = Process.Start(start);
            var client = new Client(this);
            // Polls every 500 ms for up to three minutes. A refused connection surfaces from
            // Result as an AggregateException and just means another try, but a process that has
            // already exited ends the wait at once.
            for (var deadline = DateTime.Now.AddMinutes(3); ; Thread.Sleep(500))
            {
                try
                {
                    if (client.Get("Home").StatusCode == HttpStatusCode.OK)
                    {
                        return;
                    }
                }
                catch (AggregateException)
                {
                }
                if (DateTime.Now > deadline || process.HasExited)
                {
                    throw new InvalidOperationException("The program did not start.");
                }
            }
        }

        private void Stop()
        {
            // kill sends the default SIGTERM to the process that was started, here bash, and the
            // second wait makes sure it is gone before Start runs again.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit();
        }

        /// <summary>
        /// Binding to port 0 lets the system pick a free loopback port, which is read and then
        /// released, so it is only known to be free at that moment.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// xUnit builds one Server for the whole collection and runs the collection's tests one after
    /// another, not in parallel.
    /// </summary>
    [CollectionDefinition("Server")]
    public sealed class ServerCollection : ICollectionFixture<Server>
    {
    }

    /// <summary>
    /// A browser: it keeps its cookies and does not follow redirects.
    /// </summary>
    public sealed class Client
    {
        private readonly HttpClient http;

        public Client(Server server)
        {
            // With redirects off, tests see the Found status and its Location header. Each Client
            // has its own cookie container, so each is a separate session.
            http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() })
            {
                BaseAddress = server.BaseAddress
            };
        }

        public HttpResponseMessage Get(string path)
        {
            return http.GetAsync(path).Result;
        }

        /// <summary>
        /// Fields alternate name and value, so ("UserName", "a", "Password", "b") makes two pairs,
        /// and an odd count runs fields[i + 1] out of range.
        /// </summary>
        public HttpResponseMessage Post(string path, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2)
            {
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            }
            return http.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }

        public static string Text(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }
    }
}
