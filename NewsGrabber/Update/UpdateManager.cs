/*
 * Checks a remote XML manifest for a newer release and reports the result in a dialog. After a
 * connectivity check, it reads the latest version and download link and compares them with the
 * running assembly's version. It then opens the update-available form, or, when requested, a
 * no-updates form.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using NewsCapturer.Utilities;


namespace NewsGrabber.Update
{
    public static class UpdateManager
    {
        private static string defaultUpdateURL = "http://updates.example/RSS/updateData.xml";

        public static void CheckForUpdate(bool isOnlyForNewVersion)
        {
            if (ConnectionUtilities.IsConnected("http://www.microsoft.com"))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver stops the loader from fetching external resources, such as DTDs,
                // that the manifest references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(defaultUpdateURL);

                Version currVersion = Assembly.GetExecutingAssembly().GetName().Version;
                Version up2DateVersion = new Version(xmlDoc.SelectSingleNode("//Up2DateVersion").InnerText);
                string downloadURL = xmlDoc.SelectSingleNode("//Up2DateDownloadURL").InnerText;

                if (currVersion >= up2DateVersion)
                {
                    // When true, the no-updates dialog is suppressed, so the check stays silent
                    // unless a newer version exists.
                    if (!isOnlyForNewVersion)
                    {
                        frmNoUpdates frmUpdate = new frmNoUpdates();
                        frmUpdate.lblMessage.Text = xmlDoc.SelectSingleNode("//NoAvailableUpdateMessage").InnerText;

                        frmUpdate.ShowDialog();
                    }
                }
                else
                {
                    frmUpdateAvailable frmNewUpdate = new frmUpdateAvailable();

                    frmNewUpdate.CurrentVersion = currVersion.ToString();
                    frmNewUpdate.NewVersion = up2DateVersion.ToString();
                    frmNewUpdate.DownloadLink = downloadURL;
                    frmNewUpdate.Icon = NewsGrabber.Properties.Resources.addbk_16;

                    frmNewUpdate.ShowDialog();
                }
            }
        }
    }
}
