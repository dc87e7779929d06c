/*
 * Tests the scrolling news strip against stubbed feeds. Each test sets a feed URL, calls ShowNews
 * and then inspects the labels placed in the pnlItems panel. The tests cover headline order and
 * scrolling, the offline warning and the strip's own retry, blinking of recently published items,
 * and which clicks open a link.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RssStrip;
using RssStrip.Units;
using Xunit;

namespace NewsGrabber.Tests
{
    public class StripTests : ProgramTest
    {
        public StripTests(WebStub web) : base(web) { }

        /// <summary>
        /// The headlines are read in the panel's control order, which the tests take as feed order.
        /// </summary>
        static StripLabel[] Headlines(NewsStrip strip) => Find<Panel>(strip, "pnlItems").Controls.Cast<StripLabel>().ToArray();

        [Fact]
        public void ShowNews_ShowsChannelTitleAndHeadlinesScrollingInFromTheRight()
        {
            using (NewsStrip strip = new NewsStrip { Url = "http://world.example/rss.xml" })
            {
                strip.ShowNews();

                Assert.Equal("World News", Find<Label>(strip, "lblChannel").Text);
                StripLabel[] headlines = Headlines(strip);
                // These titles come from the shipped sample feed; Trim allows for padding the
                // strip may add around the text.
                Assert.Equal(new[] { "Harbour city opens its new bridge", "Mountain villages vote on a shared school", "Coastal rail line reopens after repairs" },
                    headlines.Select(h => h.Text.Trim()));
                int start = headlines[0].Left;
                // A headline starts at or beyond the panel's right edge, and pumping moves it
                // left.
                Assert.True(start >= Find<Panel>(strip, "pnlItems").Width);
                Assert.True(Pump(() => headlines[0].Left < start));

                // Showing the feed again releases the old labels and stops their blink timers.
                strip.ShowNews();
                Assert.All(headlines, h => Assert.True(h.IsDisposed));
                Assert.All(headlines, h => Assert.False(Field<Timer>(h, "tmrHighlight").Enabled));
            }
        }

        [Fact]
        public void ShowNews_Offline_WarnsInTheThemeColourAndTriesAgain()
        {
            using (NewsStrip strip = new NewsStrip { Url = "http://world.example/rss.xml", ForeColor = "green" })
            {
                Web.Offline();
                strip.ShowNews();

                StripLabel warning = Assert.Single(Headlines(strip));
                Assert.Equal("Connection Not Available At The Moment", warning.Text);
                // The test expects full-intensity green, 0,255,0, for "green", not the 0,128,0 of
                // Color.Green.
                Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), warning.ForeColor.ToArgb());
                // While still offline, a second ShowNews replaces the warning label, so the old
                // one is disposed.
                strip.ShowNews();
                Assert.True(warning.IsDisposed);

                Web.Online();
                // ShowNews is not called again: the strip must reach the feed by itself once the
                // stub answers, within 12 s.
                Assert.True(Pump(() => Find<Label>(strip, "lblChannel").Text == "World News", 12000));
            }
        }

        [Fact]
        public void RefreshStyle_BlinksItemsPublishedWithinTheTimeframe_NoneWithZero()
        {
            DateTime now = DateTime.UtcNow;
            Web.Serve("fresh.example/rss.xml", Rss("Fresh",
                Item("Half an hour old", "", now.AddMinutes(-30).ToString("ddd, d MMM yyyy HH:mm:ss 'GMT'", CultureInfo.InvariantCulture)),
                Item("Ninety minutes old", "", now.AddMinutes(-90).AddHours(2).ToString("ddd, d MMM yyyy HH:mm:ss '+0200'", CultureInfo.InvariantCulture))));

            // With HlTimeframe 1, the 30-minute item must count as new and the 90-minute one must
            // not.
            using (NewsStrip strip = new NewsStrip { Url = "http://fresh.example/rss.xml", HlTimeframe = 1 })
            {
                strip.ShowNews();
                strip.RefreshStyle();
                StripLabel[] headlines = Headlines(strip);
                Assert.Equal(new[] { true, false }, headlines.Select(h => h.IsNew));
                // The label's first child becomes visible when its blink timer ticks, which takes
                // message pumping.
                Assert.True(Pump(() => headlines[0].Controls[0].Visible));

                strip.HlTimeframe = 0;
                strip.ShowNews();
                strip.RefreshStyle();
                Assert.Equal(new[] { false, false }, Headlines(strip).Select(h => h.IsNew));
            }
        }

        [Fact]
        public void LeftClickOnHeadline_OpensOnlyAnHttpLink()
        {
            // Mono runs a URL that names an executable file below the working directory: such a
            // file stands in for the browser here and notes what it opened.
            string[] links = { "http://click.example/news", "ftp://click.example/news" };
            foreach (string link in links)
            {
                string opener = Path.GetFullPath(link.Replace("//", "/"));
                Directory.CreateDirectory(Path.GetDirectoryName(opener));
                File.WriteAllText(opener, "#!/bin/sh\necho " + link + " >> opened.txt\n");
                System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            }
            Web.Serve("click.example/rss.xml", Rss("Clicks", Item("Web", links[0], ""), Item("Ftp", links[1], "")));

            using (NewsStrip strip = new NewsStrip { Url = "http://click.example/rss.xml" })
            {
                strip.ShowNews();
                StripLabel[] headlines = Headlines(strip);
                // Of these three clicks, only the left click on the http link may open anything.
                Raise(headlines[0], "OnClick", Mouse(MouseButtons.Right));
                Raise(headlines[1], "OnClick", Mouse(MouseButtons.Left));
                Raise(headlines[0], "OnClick", Mouse(MouseButtons.Left));

                Assert.True(Pump(() => File.Exists("opened.txt")));
                // After the first opener has written, a further half second gives any other opener
                // time to write before the file is checked for exactly one line.
                Pump(() => false, 500);
                Assert.Equal(new[] { links[0] }, File.ReadAllLines("opened.txt"));
            }
        }
    }
}
