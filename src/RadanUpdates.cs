/*
 * Checks an update site for a newer version of the installed product and, if there is one,
 * downloads and runs its installer. The constructor fetches an XML description from the primary
 * address, or from the alternate one if that fails. It compares the version in the XML with the
 * file version of a local file and sets up the window either to offer the update or to say nothing
 * is needed. A download click starts an asynchronous WebClient transfer whose handlers update the
 * window. Both the install path and the Later button end in UpdateLater, which stores the next
 * check date and closes the window.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace RadanUpdate
{
    public partial class RadanUpdates : Form
    {
        private Properties.Settings settings = Properties.Settings.Default;
        /// <summary>
        /// One client serves both the synchronous XML fetch in the constructor and the later
        /// asynchronous file download, so IsBusy in btnLater_Click reflects that download.
        /// </summary>
        private WebClient client = new WebClient();
        private String updateAddress; //the address that answered
        private String fileName;
        /// <summary>
        /// Temp folder plus the file name read from the XML, e.g. "Setup.exe" gives the temp path
        /// ending in Setup.exe; the download writes there and Install starts it from there.
        /// </summary>
        private String downloadPath;

        public RadanUpdates()
        {
            InitializeComponent();
            Text = settings.strProductName;

            XmlDocument installerInfo = new XmlDocument();
            try
            {
                // DownloadString throws WebException when the address does not answer or returns
                // an error status; the inner catch retries once on the alternate address, and a
                // second WebException reaches the outer catch.
                try
                {
                    updateAddress = settings.UpdateWebAddress;
                    installerInfo.LoadXml(client.DownloadString(updateAddress + "/" + settings.XMLfileName));
                }
                catch (WebException)
                {
                    updateAddress = settings.UpdateWebAddressAlt;
                    // The field keeps whichever address answered, so the installer is later
                    // fetched from that same site.
                    installerInfo.LoadXml(client.DownloadString(updateAddress + "/" + settings.XMLfileName));
                }
            }
            catch (WebException)
            {
                MessageBox.Show(settings.strConnectivityIssue2 + settings.SupportSiteAddress, settings.strConnectivityIssue1);
                Dispose(); //Program.Main ends the run on the ObjectDisposedException
                return;
            }
            // Path.Combine returns FileToTest unchanged when it is an absolute path; otherwise it
            // is resolved next to the executable.
            String installedVersion = FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, settings.FileToTest)).FileVersion;
            // The XML is expected as
            // <installerInfo><version>…</version><fileName>…</fileName></installerInfo>; the
            // indexers take the first child element of each name.
            String latestVersion = installerInfo.DocumentElement["version"].InnerText;
            fileName = installerInfo.DocumentElement["fileName"].InnerText;
            downloadPath = Path.Combine(Path.GetTempPath(), fileName);

            lblInstalled.Text = settings.strInfoVersionInstalled + " " + installedVersion;
            lblLatest.Text = settings.strInfoVersionLatest + " " + latestVersion;
            chkBypass.Text = settings.strBypassClickForInstall;
            chkBypass.Checked = settings.bypassClickForInstall;
            btnDownload.Text = settings.strCmdDownloadInstall;
            btnInstall.Text = settings.strCmdInstall;
            if (new Version(latestVersion) > new Version(installedVersion))
            {
                lblMessage.Text = settings.strProductName + settings.strNewProdNotify;
                btnLater.Text = settings.strCmdUpdateLater;
            }
            else
            {
                lblMessage.Text = settings.strCurrentNotify;
                btnDownload.Visible = false;
                chkBypass.Visible = false;
                btnLater.Text = settings.strExit;
            }

            // The handlers are attached only after a successful check, so the early-return path
            // leaves none behind.
            client.DownloadProgressChanged += client_DownloadProgressChanged;
            client.DownloadFileCompleted += client_DownloadFileCompleted;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            btnDownload.Enabled = false;
            lblStatus.Text = settings.strDownloading + fileName;
            // WebClient raises the progress and completion events through the synchronization
            // context captured here, so in a WinForms app the handlers run on the UI thread and
            // can set control properties directly.
            client.DownloadFileAsync(new Uri(updateAddress + "/" + fileName), downloadPath);
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                lblStatus.Text = settings.strDownCancel;
                // File.Delete does nothing when the file does not exist, so a cancel before any
                // bytes were written still passes.
                File.Delete(downloadPath);
                btnLater.Text = settings.strExit;
            }
            else if (e.Error != null)
            {
                lblStatus.Text = settings.strErrorCannotFind;
                btnLater.Text = settings.strExit;
            }
            else
            {
                lblStatus.Text = settings.strDownComplete;
                // Only changed in memory here; UpdateLater's Save persists it.
                settings.bypassClickForInstall = chkBypass.Checked;
                if (chkBypass.Checked)
                {
                    Install();
                }
                else
                {
                    btnInstall.Visible = true;
                }
            }
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            Install();
        }

        private void Install()
        {
            lblStatus.Text = settings.strWaiting;
            // Refresh repaints the label now, because WaitForExit below blocks the UI thread until
            // the installer exits.
            lblStatus.Refresh();
            Process.Start(downloadPath).WaitForExit();
            UpdateLater();
        }

        private void btnLater_Click(object sender, EventArgs e)
        {
            // While a download runs, the first click only requests a cancel; the completion
            // handler then reports it and renames the button to Exit, and a later click closes the
            // window.
            if (client.IsBusy)
            {
                client.CancelAsync();
                lblStatus.Text = settings.strCancelling;
            }
            else
            {
                UpdateLater();
            }
        }

        private void UpdateLater()
        {
            // With a frequency of 7, a check made now schedules the next one seven days from now.
            settings.NextUpdateCheckDate = DateTime.Now.AddDays(settings.UpdateFrequencyInDays);
            settings.Save();
            Close();
        }
    }
}
