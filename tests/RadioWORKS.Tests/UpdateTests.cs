/*
 * Tests the program's start-up update check and its install link against an HttpListener on a
 * loopback port that serves in-memory text. Each test writes a release file naming a version
 * relative to the test assembly's running build, and starts the main window with UpdateInfoURL
 * pointed at that file. It then checks the update link label, the Globals fields the check sets,
 * and the message boxes MainWindow records. The install test also serves the installer and its
 * signature, answers the save dialog through WhenShown, and reads the saved files back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RadioWORKS.Tests
{
    /// <summary>
    /// The update check at start and the update install, against a release server on 127.0.0.1
    /// that the tests start (the release stand-in's files, with the version each test names).
    /// </summary>
    public class UpdateTests
    {
        const string Installer = "Installer bytes\n";
        const string Signature = "Signature bytes\n";

        static readonly Version Running = typeof(FormMain).Assembly.GetName().Version;

        static string ReleaseFile(string url, string version)
        {
            // Fields are joined by "::". The version and date are the ones the install test
            // expects in the update message, and the setup name is the one the save dialog must
            // offer.
            return "RadioWORKS::" + url + "info::" + url + "RadioWORKS_Setup.exe::RadioWORKS_Setup.exe::" + version + "::2025-06-02";
        }

        static Dictionary<string, string> Settings(string url)
        {
            // Only UpdateInfoURL is overridden; every other setting comes from the template.
            return new Dictionary<string, string> { { "UpdateInfoURL", url + "RadioWORKS_Release.txt" } };
        }

        [Fact]
        public void ANewerBuildShowsTheUpdateLink()
        {
            using (ReleaseServer server = new ReleaseServer())
            {
                server.Files["/RadioWORKS_Release.txt"] = ReleaseFile(server.Url, string.Format("{0}.{1}.{2}.0", Running.Major, Running.Minor, Running.Build + 1));
                MainWindow.Run(w =>
                {
                    Assert.True(w.WaitFor(() => w.Field<LinkLabel>("linkLabelUpdateAvailable").Visible, 20000));
                    Assert.True(w.Field<LinkLabel>("linkLabelUpdateAvailable").Enabled);
                }, Settings(server.Url));
            }
        }

        [Fact]
        public void TheRunningBuildsOwnVersionShowsNoLink()
        {
            using (ReleaseServer server = new ReleaseServer())
            {
                // The running version's full string, revision included, so the two versions
                // compare equal.
                server.Files["/RadioWORKS_Release.txt"] = ReleaseFile(server.Url, Running.ToString());
                MainWindow.Run(w =>
                {
                    // The version is stored once the release file is read, just before it is compared.
                    Assert.True(w.WaitFor(() => Globals.UpdateInfo_CurrentVersion != null, 20000));
                    // Gives the comparison that follows the stored version time to finish before
                    // the link is checked.
                    w.Pump(500);
                    Assert.False(w.Field<LinkLabel>("linkLabelUpdateAvailable").Visible);
                }, Settings(server.Url));
            }
        }

        [Fact]
        public void WithTheServerStoppedTheCheckShowsNoLinkAndKeepsWaiting()
        {
            string url;
            // Disposing at once leaves the URL pointing at a loopback port with no listener.
            using (ReleaseServer server = new ReleaseServer())
                url = server.Url;
            MainWindow.Run(w =>
            {
                // Captured before waiting, so the state checks below refer to the thread running
                // at test start.
                Thread check = Globals.UpdateCheckThread;
                // Waits until the running version is known and the check thread is blocked in a
                // wait, sleep or join.
                Assert.True(w.WaitFor(() => Globals.UpdateInfo_RunningVersion != null && (check.ThreadState & ThreadState.WaitSleepJoin) != 0, 20000));
                w.Pump(1000);
                Assert.False(w.Field<LinkLabel>("linkLabelUpdateAvailable").Visible);
                // No release file was read, so the current version stays null. The thread is still
                // alive, and no message box was shown.
                Assert.Null(Globals.UpdateInfo_CurrentVersion);
                Assert.True(check.IsAlive);
                Assert.Empty(w.Messages);
            }, Settings(url));
        }

        [Fact]
        public void TheLinkDownloadsInstallerAndSignatureAndStopsAtTheLicenceRefusal()
        {
            using (ReleaseServer server = new ReleaseServer())
            {
                server.Files["/RadioWORKS_Release.txt"] = ReleaseFile(server.Url, string.Format("{0}.{1}.{2}.0", Running.Major, Running.Minor, Running.Build + 1));
                server.Files["/RadioWORKS_Setup.exe"] = Installer;
                server.Files["/RadioWORKS_Setup.exe.asc"] = Signature;
                MainWindow.Run(w =>
                {
                    // The save path lies under the per-test data root, so it is removed with the
                    // temporary folder.
                    string folder = Path.Combine(MainWindow.DataRoot, "Downloads");
                    Directory.CreateDirectory(folder);
                    string path = Path.Combine(folder, "Setup.exe");
                    string offered = null;
                    ApartmentState apartment = ApartmentState.Unknown;
                    // Registered before the click so the save dialog is handled the first time
                    // Watch sees it. It runs on the dialog's own thread, whose apartment is
                    // recorded.
                    w.WhenShown("DialogForm", dialog =>
                    {
                        apartment = Thread.CurrentThread.GetApartmentState();
                        ComboBox name = Find<ComboBox>(dialog, c => c.Name == "fileNameComboBox" || c.Text == "RadioWORKS_Setup.exe");
                        offered = name.Text;
                        name.Text = path;
                        Find<Button>(dialog, b => b.Text.Replace("&", "") == "Save").PerformClick();
                    });
                    Assert.True(w.WaitFor(() => w.Field<LinkLabel>("linkLabelUpdateAvailable").Visible, 20000));
                    w.Click("linkLabelUpdateAvailable");

                    // The recorded messages serve as the failure text when the operation flag does
                    // not clear within 30 s.
                    Assert.True(w.WaitFor(() => !Globals.UpdateOperationInProgress, 30000), string.Join(" | ", w.Messages));
                    w.Pump(300);
                    Assert.Equal("RadioWORKS_Setup.exe", offered);
                    Assert.Equal(ApartmentState.STA, apartment);
                    // The update prompt, answered Yes by MainWindow's default Answer, and then the
                    // signature failure.
                    Assert.Equal(2, w.Messages.Count);
                    Assert.StartsWith("A newer version of RadioWORKS is available!\n\nYou are running version " + Running + ". Version " + Running.Major + "." + Running.Minor + "." + (Running.Build + 1) + ".0 is available, released on 2025-06-02.", w.Messages[0]);
                    Assert.Equal("Verification of signature failed! The public key could not be loaded.", w.Messages[1]);
                    // The saved files must match the served text, with the signature saved beside
                    // the installer under the same name plus ".asc".
                    Assert.Equal(Installer, File.ReadAllText(path));
                    Assert.Equal(Signature, File.ReadAllText(path + ".asc"));
                    // The server thread adds to Requests under the lock on Files, so reading it
                    // takes the same lock.
                    lock (server.Files) Assert.Contains("/RadioWORKS_Setup.exe.asc", server.Requests);
                }, Settings(server.Url));
            }
        }

        /// <summary>
        /// Depth-first search that tests each child before its descendants and returns the first
        /// match, or null.
        /// </summary>
        static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T;
                if (found != null && match(found)) return found;
                found = Find(child, match);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Serves Files (path to text) on a free 127.0.0.1 port and records the paths asked for.</summary>
        sealed class ReleaseServer : IDisposable
        {
            public readonly Dictionary<string, string> Files = new Dictionary<string, string>();
            public readonly List<string> Requests = new List<string>();
            public string Url { get; private set; }
            readonly HttpListener listener = new HttpListener();

            public ReleaseServer()
            {
                // Port 0 lets the system choose a free port, which is then released and given to
                // the HttpListener.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port + "/";
                listener.Prefixes.Add(Url);
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        // Only the path is looked up; any query string is ignored.
                        string path = context.Request.Url.AbsolutePath, text;
                        lock (Files)
                        {
                            Requests.Add(path);
                            Files.TryGetValue(path, out text);
                        }
                        // An unknown path gets 404 with an empty body; text is sent as ASCII.
                        context.Response.StatusCode = text == null ? 404 : 200;
                        byte[] body = Encoding.ASCII.GetBytes(text ?? "");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            }

            public void Dispose()
            {
                // Closing the listener makes the blocked GetContext throw, which ends the serve
                // loop through its empty catch.
                listener.Close();
            }
        }
    }
}
