namespace RadanUpdate
{
    partial class RadanUpdates
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblInstalled = new System.Windows.Forms.Label();
            this.lblLatest = new System.Windows.Forms.Label();
            this.chkBypass = new System.Windows.Forms.CheckBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnInstall = new System.Windows.Forms.Button();
            this.btnLater = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            // 
            // lblInstalled
            // 
            this.lblInstalled.AutoSize = true;
            this.lblInstalled.Location = new System.Drawing.Point(12, 40);
            this.lblInstalled.Name = "lblInstalled";
            // 
            // lblLatest
            // 
            this.lblLatest.AutoSize = true;
            this.lblLatest.Location = new System.Drawing.Point(12, 62);
            this.lblLatest.Name = "lblLatest";
            // 
            // chkBypass
            // 
            this.chkBypass.AutoSize = true;
            this.chkBypass.Location = new System.Drawing.Point(12, 90);
            this.chkBypass.Name = "chkBypass";
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(12, 120);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(260, 28);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnInstall
            // 
            this.btnInstall.Location = new System.Drawing.Point(282, 120);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(110, 28);
            this.btnInstall.Visible = false;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // btnLater
            // 
            this.btnLater.Location = new System.Drawing.Point(12, 154);
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new System.Drawing.Size(260, 28);
            this.btnLater.Click += new System.EventHandler(this.btnLater_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 192);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(380, 18);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 218);
            this.lblStatus.Name = "lblStatus";
            // 
            // RadanUpdates
            // 
            this.ClientSize = new System.Drawing.Size(404, 246);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblInstalled);
            this.Controls.Add(this.lblLatest);
            this.Controls.Add(this.chkBypass);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.btnLater);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblStatus);
            this.Name = "RadanUpdates";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblInstalled;
        private System.Windows.Forms.Label lblLatest;
        private System.Windows.Forms.CheckBox chkBypass;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.Button btnLater;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblStatus;
    }
}
