/*
 * Runs the borderless topmost strip. Load applies the stored opacity, corner, colour and highlight
 * timeframe, reads the feed list, shows the first feed and then runs the scheduled update check.
 * LastNews from the strip moves to the next feed and wraps to the first, and ShowTrayIcon swaps
 * the window for the tray icon. The options dialog reports previews through events that carry
 * their value in sender, and NoChanges puts the stored opacity and position back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NewsGrabber.ConfigStore;
using NewsGrabber.DataStore;
using NewsGrabber.Update;

namespace NewsGrabber.Forms
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// feeds is replaced whole when the feeds dialog is confirmed; feedIndex is the position
        /// ShowFeed last used.
        /// </summary>
        FeedCollection feeds;
        int feedIndex;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Opacity = ConfigManger.GetOpacity();
            SetPosition(ConfigManger.GetPosition());
            nstNews.ForeColor = ConfigManger.GetColor();
            nstNews.HlTimeframe = ConfigManger.GetHlTimeFrame();

            feeds = new DataReader().Read();
            ShowFeed(0);

            CheckForUpdateOnSchedule();
        }

        //Places the strip at a corner of the primary screen's working area: tl, tr, bl or br
        private void SetPosition(string posValue)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;

            // Example with a 1920 by 1040 working area at the origin and the 800 by 26 form: "br"
            // gives (1120, 1014). Any other code leaves Location where it was.
            switch (posValue)
            {
                case "tl":
                    this.Location = new Point(area.Left, area.Top);
                    break;
                case "tr":
                    this.Location = new Point(area.Right - this.Width, area.Top);
                    break;
                case "bl":
                    this.Location = new Point(area.Left, area.Bottom - this.Height);
                    break;
                case "br":
                    this.Location = new Point(area.Right - this.Width, area.Bottom - this.Height);
                    break;
            }
        }

        //Shows the feed at index, the first one after the last
        private void ShowFeed(int index)
        {
            // With no feeds the strip is left as it is and feedIndex keeps its old value.
            if (feeds.Count == 0)
                return;

            // An index at or past the end wraps: with two feeds, LastNews on feed 1 asks for 2 and
            // gets 0.
            feedIndex = index < feeds.Count ? index : 0;
            nstNews.Url = feeds[feedIndex].Url;
            nstNews.ShowNews();
            nstNews.RefreshStyle();
        }

        /// <summary>
        /// Update type codes as frmOptions writes them: 0 never, 1 at every start, 2 to 6 when a
        /// day, two days, three days, a week or a month has passed since the last check.
        /// </summary>
        private void CheckForUpdateOnSchedule()
        {
            int updateType = ConfigManger.GetUpdateType();

            // Code 1 checks at every start without noting the time. Code 0 and any value outside 1
            // to 6 skip the check.
            if (updateType == 1)
            {
                UpdateManager.CheckForUpdate(true);
            }
            else if (updateType >= 2 && updateType <= 6)
            {
                DateTime lastCheck = ConfigManger.GetLastTime();
                // Entries follow codes 2 to 6, so code 5 reads index 3, a week after the last
                // check: a check at noon is next due at noon seven days later.
                DateTime[] nextCheck = { lastCheck.AddDays(1), lastCheck.AddDays(2), lastCheck.AddDays(3), lastCheck.AddDays(7), lastCheck.AddMonths(1) };

                if (DateTime.Now >= nextCheck[updateType - 2])
                {
                    UpdateManager.CheckForUpdate(true);
                    // The time is noted only after a due check, so starts before the due date
                    // leave it, and with it the schedule, unchanged.
                    ConfigManger.SetLastTime(DateTime.Now);
                }
            }
        }

        private void nstNews_LastNews(object sender, EventArgs e)
        {
            ShowFeed(feedIndex + 1);
        }

        private void nstNews_ShowTrayIcon(object sender, EventArgs e)
        {
            this.Hide();
            nicTray.Visible = true;
        }

        private void nicTray_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores the strip; the icon shares cmsMain with the strip as
            // its context menu.
            if (e.Button == MouseButtons.Left)
            {
                this.Show();
                nicTray.Visible = false;
            }
        }

        private void mniFeeds_Click(object sender, EventArgs e)
        {
            frmFeeds feedsDialog = new frmFeeds();

            if (feedsDialog.ShowDialog() == DialogResult.OK)
            {
                // Reread from storage, which frmFeeds wrote on OK, and restart at the first feed.
                // Cancel keeps the current list and position.
                feeds = new DataReader().Read();
                ShowFeed(0);
            }
        }

        private void mniOptions_Click(object sender, EventArgs e)
        {
            // frmOptions raises ChangePosition and ChangeColor during its Load, so every event is
            // subscribed before it is shown.
            frmOptions options = new frmOptions();
            options.ChangeOpacity += new EventHandler(options_ChangeOpacity);
            options.ChangePosition += new EventHandler(options_ChangePosition);
            options.ChangeColor += new EventHandler(options_ChangeColor);
            options.NoChanges += new EventHandler(options_NoChanges);
            options.ShowDialog();

            // Runs whatever the dialog's result, so the stored timeframe and style apply after
            // both OK and Cancel.
            nstNews.HlTimeframe = ConfigManger.GetHlTimeFrame();
            nstNews.RefreshStyle();
        }

        private void options_ChangeOpacity(object sender, EventArgs e)
        {
            // The value arrives as a boxed int in tenths and is unboxed before the division: 7
            // gives 0.7.
            this.Opacity = (double)(int)sender / 10;
        }

        private void options_ChangePosition(object sender, EventArgs e)
        {
            SetPosition((string)sender);
        }

        private void options_ChangeColor(object sender, EventArgs e)
        {
            nstNews.ForeColor = (string)sender;
            nstNews.RefreshColor();
        }

        //Cancel: the colour comes back through ChangeColor
        private void options_NoChanges(object sender, EventArgs e)
        {
            this.Opacity = ConfigManger.GetOpacity();
            SetPosition(ConfigManger.GetPosition());
        }

        private void mniUpdate_Click(object sender, EventArgs e)
        {
            UpdateManager.CheckForUpdate(false);
        }

        private void mniExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
