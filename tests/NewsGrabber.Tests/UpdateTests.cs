/*
 * Tests UpdateManager.CheckForUpdate against update data served by the stub. Passing true asks for
 * a dialog only when a newer version exists. With the shipped data, which names the running
 * version, only a manual check speaks; when a newer version is served, both modes show it.
 */
using System.Windows.Forms;
using NewsGrabber.Update;
using Xunit;

namespace NewsGrabber.Tests
{
    public class UpdateTests : ProgramTest
    {
        public UpdateTests(WebStub web) : base(web) { }

        [Fact]
        public void SameVersion_ManualCheckShowsTheServersMessage_AutomaticShowsNothing()
        {
            string message = null;
            // The check blocks in ShowDialog, so the answer is set up before it and reads the
            // label from inside the dialog's loop.
            using (new DialogAnswer<frmNoUpdates>(d => { message = Find<Label>(d, "lblMessage").Text; d.Close(); }))
                UpdateManager.CheckForUpdate(false);
            Assert.Equal("You have the latest version of NewsGrabber.", message);

            // Form matches any modal dialog, so Shown staying false means the automatic check
            // opened nothing.
            using (DialogAnswer<Form> any = new DialogAnswer<Form>(d => d.Close()))
            {
                UpdateManager.CheckForUpdate(true);
                Assert.False(any.Shown);
            }
        }

        [Fact]
        public void NewerVersion_BothChecksShowTheVersionsAndTheLink()
        {
            ServeUpdate("1.2.0.0");
            foreach (bool isOnlyForNewVersion in new[] { false, true })
            {
                string[] shown = null;
                using (new DialogAnswer<frmUpdateAvailable>(d => { shown = new[] { d.CurrentVersion, d.NewVersion, d.DownloadLink }; d.Close(); }))
                    UpdateManager.CheckForUpdate(isOnlyForNewVersion);
                Assert.Equal(new[] { "1.0.0.0", "1.2.0.0", "http://updates.example/get" }, shown);
            }
        }
    }
}
