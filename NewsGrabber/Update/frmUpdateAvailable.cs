/*
 * Displays two version strings and a download link. The three properties are the labels' own text,
 * so setting DownloadLink both shows the link and decides what a click passes to Process.Start.
 */
using System.Windows.Forms;

namespace NewsGrabber.Update
{
    //Shown by UpdateManager when the server names a newer version
    public partial class frmUpdateAvailable : Form
    {
        public frmUpdateAvailable()
        {
            InitializeComponent();
        }

        public string CurrentVersion { get => lblCurrentVersion.Text; set => lblCurrentVersion.Text = value; }
        public string NewVersion { get => lblNewVersion.Text; set => lblNewVersion.Text = value; }
        public string DownloadLink { get => lnkDownload.Text; set => lnkDownload.Text = value; }

        private void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(lnkDownload.Text);
        }
    }
}
