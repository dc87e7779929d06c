/*
 * Exercises frmMain through its real controls against sample feeds and settings. It covers the
 * startup corner and feed rotation, hiding into the tray, the options dialog's previews under
 * Cancel and OK, and the timing of the automatic update check. Helpers find controls by name,
 * compute where SetPosition should put the form, and move headlines to the end of the strip.
 * DialogAnswer handles each modal dialog that a step opens.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NewsGrabber.ConfigStore;
using NewsGrabber.Forms;
using NewsGrabber.Update;
using RssStrip;
using Xunit;

namespace NewsGrabber.Tests
{
    public class MainWindowTests : ProgramTest
    {
        public MainWindowTests(WebStub web) : base(web) { }

        // As Program starts it; an update dialog that should not open is closed and noted.
        static frmMain Start()
        {
            frmMain main = new frmMain();
            using (DialogAnswer<Form> unexpected = new DialogAnswer<Form>(d => d.Close()))
            {
                main.Show();
                // Under the sample settings no dialog is expected to open at startup.
                Assert.False(unexpected.Shown);
            }
            return main;
        }

        static string Channel(frmMain main) => Find<Label>(main, "lblChannel").Text;

        static Point Corner(Form main, string position)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Mirrors SetPosition: the second letter picks left or right and the first picks top
            // or bottom, so "tr" gives (area.Right - Width, area.Top).
            return new Point(position[1] == 'l' ? area.Left : area.Right - main.Width, position[0] == 't' ? area.Top : area.Bottom - main.Height);
        }

        static void Menu(frmMain main, string item) => Find<NewsStrip>(main, "nstNews").ContextMenuStrip.Items[item].PerformClick();

        // Moves the headlines on until the last one is one pixel from leaving the strip.
        static void ScrollToEnd(frmMain main)
        {
            Control[] headlines = Find<Panel>(main, "pnlItems").Controls.Cast<Control>().ToArray();
            // Shifting every headline by the last one's Right minus 1 keeps their spacing and
            // leaves that Right at 1: a Right of 950 becomes 1.
            int shift = headlines.Last().Right - 1;
            foreach (Control headline in headlines)
                headline.Left -= shift;
        }

        [Fact]
        public void Start_ShowsFirstFeedAtConfiguredCorner_LastNewsShowsNextFeedThenFirst()
        {
            using (frmMain main = Start())
            {
                Assert.Equal(Corner(main, "br"), main.Location);
                Assert.Equal("World News", Channel(main));
                Assert.Equal(3, Find<Panel>(main, "pnlItems").Controls.Count);

                ScrollToEnd(main);
                // The second feed is expected after the first scroll, and the first feed again
                // after the second, which is the wrap in ShowFeed.
                Assert.True(Pump(() => Channel(main) == "Technology"));
                ScrollToEnd(main);
                Assert.True(Pump(() => Channel(main) == "World News"));
            }
        }

        [Fact]
        public void Minimize_HidesIntoTrayIcon_IconClickBringsItBack()
        {
            using (frmMain main = Start())
            {
                NotifyIcon tray = Field<NotifyIcon>(main, "nicTray");
                // A left mouse-up on the minimize picture should hide the form and show the tray
                // icon; a left click on the icon reverses both.
                Raise(Find<PictureBox>(main, "pcbMinimize"), "OnMouseUp", Mouse(MouseButtons.Left));
                Assert.False(main.Visible);
                Assert.True(tray.Visible);

                Raise(tray, "OnMouseClick", Mouse(MouseButtons.Left));
                Assert.True(main.Visible);
                Assert.False(tray.Visible);
            }
        }

        [Fact]
        public void Options_CancelTakesPreviewsBack_OkAppliesAndKeepsChoices()
        {
            using (frmMain main = Start())
            {
                Label headline = (Label)Find<Panel>(main, "pnlItems").Controls[0];
                object[] preview = null;
                using (new DialogAnswer<frmOptions>(options =>
                {
                    Find<TrackBar>(options, "tkbOpacity").Value = 5;
                    Raise(Find<TrackBar>(options, "tkbOpacity"), "OnScroll", EventArgs.Empty);
                    Find<RadioButton>(options, "rbnUpLeft").Checked = true;
                    Find<RadioButton>(options, "rbnGreen").Checked = true;
                    // Read while the dialog is still open, before Cancel puts the stored values
                    // back.
                    preview = new object[] { main.Opacity, main.Location, headline.ForeColor.ToArgb() };
                    Find<Button>(options, "btnCancel").PerformClick();
                }))
                    Menu(main, "mniOptions");

                Assert.Equal(new object[] { 0.5, Corner(main, "tl"), Color.FromArgb(0, 255, 0).ToArgb() }, preview);
                // Trackbar 5 previewed as 0.5. After Cancel, opacity 1.0, the bottom-right corner
                // and red come back, the colour through ChangeColor.
                Assert.Equal(new object[] { 1.0, Corner(main, "br"), Color.Red.ToArgb() }, new object[] { main.Opacity, main.Location, headline.ForeColor.ToArgb() });

                using (new DialogAnswer<frmOptions>(options =>
                {
                    Find<TrackBar>(options, "tkbOpacity").Value = 7;
                    Raise(Find<TrackBar>(options, "tkbOpacity"), "OnScroll", EventArgs.Empty);
                    Find<RadioButton>(options, "rbnTopRight").Checked = true;
                    Find<RadioButton>(options, "rbnBlue").Checked = true;
                    Find<RadioButton>(options, "rbn3").Checked = true;
                    Find<CheckBox>(options, "ckbStartup").Checked = false;
                    Find<ComboBox>(options, "cmbRate").Text = "Once per week";
                    Find<Button>(options, "btnOk").PerformClick();
                }))
                    Menu(main, "mniOptions");

                Assert.Equal(new object[] { 0.7, Corner(main, "tr"), Color.FromArgb(0, 0, 255).ToArgb(), 3 },
                    new object[] { main.Opacity, main.Location, headline.ForeColor.ToArgb(), Find<NewsStrip>(main, "nstNews").HlTimeframe });
                // Stored after OK: "Once per week" is update code 5, which the scheduler maps to
                // seven days after the last check.
                Assert.Equal(new object[] { 0.7, "tr", "blue", 3, 5 },
                    new object[] { ConfigManger.GetOpacity(), ConfigManger.GetPosition(), ConfigManger.GetColor(), ConfigManger.GetHlTimeFrame(), ConfigManger.GetUpdateType() });
            }
        }

        static bool ReportsNewVersionAtStart()
        {
            // The report dialog is answered before the form is created, so the check that runs
            // during Load is seen; Shown tells whether it opened.
            using (DialogAnswer<frmUpdateAvailable> report = new DialogAnswer<frmUpdateAvailable>(d => d.Close()))
            using (frmMain main = new frmMain())
            {
                main.Show();
                return report.Shown;
            }
        }

        [Fact]
        public void AutomaticUpdateCheck_RunsAndNotesTheTimeOnlyWhenDue()
        {
            ServeUpdate("9.9.9.9");
            ConfigManger.SetUpdateType(2);
            DateTime recent = DateTime.Now.AddHours(-1);
            // Code 2 waits one day. A check an hour ago is not due, so no report opens and the
            // noted time stays as set.
            ConfigManger.SetLastTime(recent);
            Assert.False(ReportsNewVersionAtStart());
            Assert.Equal(recent.ToString(), ConfigManger.GetLastTime().ToString());

            // A day and a minute ago is past due, so the report opens and the noted time moves
            // into the last minute.
            ConfigManger.SetLastTime(DateTime.Now.AddDays(-1).AddMinutes(-1));
            Assert.True(ReportsNewVersionAtStart());
            Assert.True(ConfigManger.GetLastTime() > DateTime.Now.AddMinutes(-1));
        }
    }
}
