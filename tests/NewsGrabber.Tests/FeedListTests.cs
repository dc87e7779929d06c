/*
 * Drives the feeds dialog from the strip's context menu and then checks both what was stored and
 * what the strip shows. The sample list starts with two feeds. The test adds a third, removes the
 * first and confirms, so storage keeps the Technology feed followed by the added one. The strip,
 * restarted at index 0, shows the Technology channel.
 */
using System.Linq;
using System.Windows.Forms;
using NewsGrabber.DataStore;
using NewsGrabber.Forms;
using RssStrip;
using Xunit;

namespace NewsGrabber.Tests
{
    public class FeedListTests : ProgramTest
    {
        public FeedListTests(WebStub web) : base(web) { }

        [Fact]
        public void FeedsDialog_AddAndRemove_WritesTheListAndTheStripShowsTheNewFirstFeed()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                using (new DialogAnswer<frmFeeds>(feeds =>
                {
                    Find<TextBox>(feeds, "txtTitle").Text = "Sample world";
                    Find<TextBox>(feeds, "txtUrl").Text = "http://world.example/rss.xml";
                    Find<TextBox>(feeds, "txtDescription").Text = "Added";
                    Find<Button>(feeds, "btnAdd").PerformClick();
                    // Index 0 is the list's first feed, so the one removed is the old head of the
                    // list, not the feed just added.
                    Find<ListBox>(feeds, "lstFeeds").SelectedIndex = 0;
                    Find<Button>(feeds, "btnRemove").PerformClick();
                    Find<Button>(feeds, "btnOk").PerformClick();
                }))
                    Find<NewsStrip>(main, "nstNews").ContextMenuStrip.Items["mniFeeds"].PerformClick();

                FeedCollection written = new DataReader().Read();
                Assert.Equal(new[] { "Technology http://tech.example/rss.xml Technology headlines", "Sample world http://world.example/rss.xml Added" },
                    written.Cast<Feed>().Select(f => f.Title + " " + f.Url + " " + f.Description));
                Assert.Equal("Technology", Find<Label>(main, "lblChannel").Text);
            }
        }
    }
}
