using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RadioWORKS.Tests
{
    /// <summary>
    /// Test helper: the GeoData stand-in service (stubs/GeoData) on a free 127.0.0.1 port, reading
    /// tiles that the test writes into a temporary copy of the service.
    /// <code>
    /// using (GeoDataServer server = GeoDataServer.Start(tiles => tiles.Write("N45W122", (row, col) => 100 + row)))
    /// {
    ///     MainWindow.Run(w => { ... }, new Dictionary&lt;string, string&gt; { { "GeodataServiceURL", server.Url } });
    /// }
    /// </code>
    /// A tile is named by its south-west corner (N45W122 covers latitude 45..46, longitude
    /// -122..-121) and has 1201 x 1201 samples 3 arc-seconds apart: row 0 is the north edge,
    /// column 0 the west edge, so the sample at (row, col) lies at latitude 46 - row / 1200 and
    /// longitude -122 + col / 1200. The function gives metres (0 sea, -32768 void). The service
    /// answers with the nearest sample, -32768 where no tile covers; it reads the tiles on every
    /// call, so a test may change files in TileFolder while it runs. Stop() stops the service (to
    /// see the program without it); Dispose() stops it and deletes the copy.
    /// </summary>
    public sealed class GeoDataServer : IDisposable
    {
        /// <summary>The service address, for the GeodataServiceURL setting.</summary>
        public string Url { get; private set; }
        public string TileFolder { get; private set; }
        readonly string root;
        Process process;

        GeoDataServer(string root)
        {
            this.root = root;
            TileFolder = Path.Combine(root, "tiles");
        }

        public static GeoDataServer Start(Action<Tiles> writeTiles)
        {
            string source = ServiceFolder();
            string host = Path.Combine(source, "bin", "GeoDataHost.exe");
            if (!File.Exists(host))
                throw new FileNotFoundException("Build stubs/GeoData/GeoDataHost.csproj first", host);
            GeoDataServer server = new GeoDataServer(Path.Combine(Path.GetTempPath(), "geodata-test-" + Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(Path.Combine(server.root, "App_Code"));
            Directory.CreateDirectory(Path.Combine(server.root, "bin"));
            Directory.CreateDirectory(server.TileFolder);
            foreach (string file in new[] { "GeoData.asmx", "web.config", Path.Combine("App_Code", "GeoData.cs"), Path.Combine("bin", "GeoDataHost.exe") })
                File.Copy(Path.Combine(source, file), Path.Combine(server.root, file));
            writeTiles(new Tiles(server.TileFolder));

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            ManualResetEvent listening = new ManualResetEvent(false);
            server.process = new Process();
            server.process.StartInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(server.root, "bin", "GeoDataHost.exe") + "\" --address 127.0.0.1 --port " + port + " --root \"" + server.root + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            server.process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("Listening on")) listening.Set(); };
            server.process.ErrorDataReceived += (s, e) => { };
            server.process.Start();
            server.process.BeginOutputReadLine();
            server.process.BeginErrorReadLine();
            if (!listening.WaitOne(30000))
            {
                server.Dispose();
                throw new TimeoutException("The GeoData stand-in did not start on port " + port);
            }
            server.Url = "http://127.0.0.1:" + port + "/GeoData.asmx";
            return server;
        }

        /// <summary>Stops the service; the program's next call finds nothing listening.</summary>
        public void Stop()
        {
            if (process == null) return;
            try
            {
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit(10000);
                }
            }
            catch (InvalidOperationException) { }
            process.Dispose();
            process = null;
        }

        public void Dispose()
        {
            Stop();
            try { Directory.Delete(root, true); } catch (Exception) { }
        }

        // stubs/GeoData in the checkout that holds this test assembly.
        static string ServiceFolder()
        {
            for (string folder = Path.GetDirectoryName(typeof(GeoDataServer).Assembly.Location); folder != null; folder = Path.GetDirectoryName(folder))
            {
                string candidate = Path.Combine(folder, "stubs", "GeoData");
                if (File.Exists(Path.Combine(candidate, "GeoData.asmx")))
                    return candidate;
            }
            throw new DirectoryNotFoundException("stubs/GeoData not found above " + typeof(GeoDataServer).Assembly.Location);
        }

        /// <summary>Writes SRTM 3-arc-second tiles (big-endian 16-bit samples) into the tile folder.</summary>
        public sealed class Tiles
        {
            public const int Size = 1201;
            public string Folder { get; private set; }

            public Tiles(string folder)
            {
                Folder = folder;
            }

            /// <summary>Writes NAME.hgt with elevation(row, col) metres at each sample.</summary>
            public void Write(string name, Func<int, int, int> elevation)
            {
                byte[] data = new byte[Size * Size * 2];
                for (int row = 0; row < Size; row++)
                    for (int col = 0; col < Size; col++)
                    {
                        int value = elevation(row, col);
                        data[2 * (row * Size + col)] = (byte)(value >> 8);
                        data[2 * (row * Size + col) + 1] = (byte)value;
                    }
                File.WriteAllBytes(Path.Combine(Folder, name + ".hgt"), data);
            }
        }
    }
}
