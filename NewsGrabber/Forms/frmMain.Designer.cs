namespace NewsGrabber.Forms
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nstNews = new RssStrip.NewsStrip();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniFeeds = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExit = new System.Windows.Forms.ToolStripMenuItem();
            this.nicTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // nstNews
            // 
            this.nstNews.ContextMenuStrip = this.cmsMain;
            this.nstNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nstNews.Location = new System.Drawing.Point(0, 0);
            this.nstNews.Name = "nstNews";
            this.nstNews.Size = new System.Drawing.Size(800, 26);
            this.nstNews.TabIndex = 0;
            this.nstNews.LastNews += new System.EventHandler(this.nstNews_LastNews);
            this.nstNews.ShowTrayIcon += new System.EventHandler(this.nstNews_ShowTrayIcon);
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFeeds,
            this.mniOptions,
            this.mniUpdate,
            this.mniExit});
            this.cmsMain.Name = "cmsMain";
            // 
            // mniFeeds
            // 
            this.mniFeeds.Name = "mniFeeds";
            this.mniFeeds.Text = "Feeds...";
            this.mniFeeds.Click += new System.EventHandler(this.mniFeeds_Click);
            // 
            // mniOptions
            // 
            this.mniOptions.Name = "mniOptions";
            this.mniOptions.Text = "Options...";
            this.mniOptions.Click += new System.EventHandler(this.mniOptions_Click);
            // 
            // mniUpdate
            // 
            this.mniUpdate.Name = "mniUpdate";
            this.mniUpdate.Text = "Check for updates";
            this.mniUpdate.Click += new System.EventHandler(this.mniUpdate_Click);
            // 
            // mniExit
            // 
            this.mniExit.Name = "mniExit";
            this.mniExit.Text = "Exit";
            this.mniExit.Click += new System.EventHandler(this.mniExit_Click);
            // 
            // nicTray
            // 
            this.nicTray.ContextMenuStrip = this.cmsMain;
            this.nicTray.Icon = global::NewsGrabber.Properties.Resources.addbk_16;
            this.nicTray.Text = "NewsGrabber";
            this.nicTray.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nicTray_MouseClick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 26);
            this.Controls.Add(this.nstNews);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NewsGrabber";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.cmsMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RssStrip.NewsStrip nstNews;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.ToolStripMenuItem mniFeeds;
        private System.Windows.Forms.ToolStripMenuItem mniOptions;
        private System.Windows.Forms.ToolStripMenuItem mniUpdate;
        private System.Windows.Forms.ToolStripMenuItem mniExit;
        private System.Windows.Forms.NotifyIcon nicTray;
    }
}
