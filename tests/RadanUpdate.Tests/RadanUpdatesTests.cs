using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RadanUpdate.Tests
{
    // Drives the real window and settings against an update site served on 127.0.0.1.
    public class RadanUpdatesTests : IDisposable
    {
        // Built from stubs/Setup: file version 7.0.0.0, so it is the installed product and the installer.
        static readonly string SetupExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setup.exe");

        readonly Properties.Settings settings = Properties.Settings.Default;
        /// <summary>
        /// Snapshot of every setting, needed because the window calls settings.Save and would
        /// otherwise leave test values on disk.
        /// </summary>
        readonly Dictionary<string, object> saved = new Dictionary<string, object>();
        /// <summary>
        /// Request path to response body; tests change it before Show to alter what the site
        /// returns, and Serve reads it on its own thread.
        /// </summary>
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        readonly HttpListener listener = new HttpListener();
        readonly string site = "http://127.0.0.1:" + FreePort();
        /// <summary>
        /// Milliseconds Serve waits before writing a found file's body.
        /// </summary>
        int delay;

        public RadanUpdatesTests()
        {
            foreach (SettingsProperty p in settings.Properties)
                saved[p.Name] = settings[p.Name];
            settings.UpdateWebAddress = site;
            // A second free port that nothing listens on, so a fallback to it fails.
            settings.UpdateWebAddressAlt = "http://127.0.0.1:" + FreePort();
            settings.FileToTest = SetupExe;
            settings.bypassClickForInstall = false;
            files["/installerInfo.xml"] = Info("10.0.0.0");
            files["/Setup.exe"] = File.ReadAllBytes(SetupExe);
            listener.Prefixes.Add(site + "/");
            listener.Start();
            // A background thread does not keep the test process alive if the loop never ends.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
            // ToList copies the collection first, since disposing a form removes it from OpenForms
            // during the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                open.Dispose();
            foreach (var setting in saved)
                settings[setting.Key] = setting.Value;
            settings.Save();
        }

        [Fact]
        public void OffersTheNewerVersion()
        {
            RadanUpdates form = Show();
            Assert.Equal(settings.strProductName + settings.strNewProdNotify, Get(form, "lblMessage").Text);
            Assert.Equal(settings.strInfoVersionInstalled + " 7.0.0.0", Get(form, "lblInstalled").Text);
            Assert.Equal(settings.strInfoVersionLatest + " 10.0.0.0", Get(form, "lblLatest").Text);
            Assert.True(Get(form, "btnDownload").Visible);
            Assert.True(Get(form, "chkBypass").Visible);
            Assert.Equal(settings.strCmdUpdateLater, Get(form, "btnLater").Text);
        }

        [Fact]
        public void SaysTheInstalledVersionIsTheLatest()
        {
            // Equal versions are not greater, so the constructor takes its nothing-to-do branch.
            files["/installerInfo.xml"] = Info("7.0.0.0");
            RadanUpdates form = Show();
            Assert.Equal(settings.strCurrentNotify, Get(form, "lblMessage").Text);
            Assert.False(Get(form, "btnDownload").Visible);
            Assert.False(Get(form, "chkBypass").Visible);
            Assert.Equal(settings.strExit, Get(form, "btnLater").Text);
        }

        [Fact]
        public void UsesTheSecondAddressAndStartsTheInstallerAtOnce()
        {
            // Swapping the addresses makes the primary fail, so the latest version shown proves
            // the fallback read the XML from the alternate address.
            settings.UpdateWebAddressAlt = site;
            settings.UpdateWebAddress = "http://127.0.0.1:" + FreePort();
            settings.bypassClickForInstall = true;
            RadanUpdates form = Show();
            Assert.Equal(settings.strInfoVersionLatest + " 10.0.0.0", Get(form, "lblLatest").Text);
            Click(form, "btnDownload");
            // With bypass on, completion runs Setup.exe, waits for it and closes the window, all
            // inside the pumped message loop.
            WaitFor(() => form.IsDisposed);
            Assert.True(settings.NextUpdateCheckDate > DateTime.Now.AddDays(6));
        }

        [Fact]
        public void ReportsConnectivityWhenNeitherAddressAnswers()
        {
            // Both addresses point at the same unused port, so the constructor's fallback fails
            // too; the test expects the connectivity caption as the only title collected.
            settings.UpdateWebAddressAlt = settings.UpdateWebAddress = "http://127.0.0.1:" + FreePort();
            Assert.Equal(new[] { settings.strConnectivityIssue1 }, RunMain("manualCheck-true"));
        }

        [Fact]
        public void InstallButtonStartsTheDownloadedInstaller()
        {
            settings.bypassClickForInstall = true;
            RadanUpdates form = Show();
            ((CheckBox)Get(form, "chkBypass")).Checked = false;
            Click(form, "btnDownload");
            WaitFor(() => Get(form, "btnInstall").Visible);
            Assert.Equal(settings.strDownComplete, Get(form, "lblStatus").Text);
            Assert.False(settings.bypassClickForInstall);
            Click(form, "btnInstall");
            // Install runs synchronously inside the click, so the window is already closed and
            // disposed when PerformClick returns.
            Assert.True(form.IsDisposed);
            Assert.True(settings.NextUpdateCheckDate > DateTime.Now.AddDays(6));
        }

        [Fact]
        public void CancelsTheDownloadAndDeletesThePartialFile()
        {
            RadanUpdates form = Show();
            // Set after Show so the constructor's XML fetch is not slowed; the two-second wait
            // keeps the download busy when Later is clicked.
            delay = 2000;
            Click(form, "btnDownload");
            Click(form, "btnLater");
            // The label is set inside the click itself, before the cancelled completion arrives.
            Assert.Equal(settings.strCancelling, Get(form, "lblStatus").Text);
            WaitFor(() => Get(form, "lblStatus").Text == settings.strDownCancel);
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "Setup.exe")));
            Assert.Equal(settings.strExit, Get(form, "btnLater").Text);
        }

        [Fact]
        public void ReportsAnInstallerMissingOnTheSite()
        {
            // Without the file, Serve answers 404, so the completion arrives with Error set.
            files.Remove("/Setup.exe");
            RadanUpdates form = Show();
            Click(form, "btnDownload");
            WaitFor(() => Get(form, "lblStatus").Text == settings.strErrorCannotFind);
            Assert.Equal(settings.strExit, Get(form, "btnLater").Text);
        }

        [Fact]
        public void LaterStoresTheNextCheckDate()
        {
            RadanUpdates form = Show();
            DateTime before = DateTime.Now;
            Click(form, "btnLater");
            Assert.True(form.IsDisposed);
            // The window computes now plus seven days between the two readings of DateTime.Now, so
            // those bounds enclose the stored date.
            Assert.InRange(settings.NextUpdateCheckDate, before.AddDays(7), DateTime.Now.AddDays(7));
        }

        [Fact]
        public void MainOpensTheWindowOnceTheCheckDateHasCome()
        {
            // Midnight tomorrow must open no window; 23:00 today must open the update window,
            // recognised by the product name as its title.
            settings.NextUpdateCheckDate = DateTime.Today.AddDays(1);
            Assert.Empty(RunMain());
            settings.NextUpdateCheckDate = DateTime.Today.AddHours(23);
            Assert.Equal(new[] { settings.strProductName }, RunMain());
        }

        RadanUpdates Show()
        {
            RadanUpdates form = new RadanUpdates();
            form.Show();
            return form;
        }

        static Control Get(Form form, string name)
        {
            return form.Controls[name];
        }

        static void Click(Form form, string name)
        {
            ((Button)Get(form, name)).PerformClick();
        }

        static void WaitFor(Func<bool> done)
        {
            // At most 1000 rounds of 10 ms, about ten seconds; DoEvents lets queued WebClient
            // events and timer ticks run before the condition is checked again, and the final
            // Assert fails the test on timeout.
            for (int i = 0; i < 1000 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        // Runs Program.Main, closing each window it opens; returns their titles.
        static List<string> RunMain(params string[] args)
        {
            List<string> titles = new List<string>();
            // A WinForms timer ticks through the message loop that Main runs, so its handler can
            // record and close windows every 500 ms; the using block disposes it once Main
            // returns.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 500 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        titles.Add(open.Text);
                        open.Close();
                    }
                };
                timer.Start();
                // Runs the program's entry point on this thread with the given arguments and
                // returns only after Main does.
                typeof(RadanUpdates).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            return titles;
        }

        static byte[] Info(string version)
        {
            // The same XML shape the constructor reads, with the file name fixed to Setup.exe.
            return Encoding.UTF8.GetBytes("<installerInfo><version>" + version + "</version><fileName>Setup.exe</fileName></installerInfo>");
        }

        static int FreePort()
        {
            // Port 0 lets the system choose an unused port; the listener is stopped right away so
            // the number can be reused for the site or left unanswered.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    // GetContext blocks until a request arrives and throws once the listener is
                    // closed, which ends the loop through the catch below.
                    HttpListenerContext context = listener.GetContext();
                    byte[] body;
                    if (files.TryGetValue(context.Request.Url.AbsolutePath, out body))
                    {
                        Thread.Sleep(delay);
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    else
                    {
                        // An error status makes DownloadFileAsync complete with Error set.
                        context.Response.StatusCode = 404;
                    }
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // the listener closed, or the window cancelled its download
            }
        }
    }
}
