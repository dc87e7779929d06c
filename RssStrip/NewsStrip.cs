/*
 * A Windows Forms user control that scrolls RSS headlines leftward across a panel as a news
 * ticker. ShowNews checks that the network is reachable, loads the feed at Url through
 * FeedGrabber, and has SetNews build one clickable StripLabel per item. It then starts tmrNews,
 * which moves the labels one pixel per tick until the last one has left the panel. At that point
 * the panel is cleared and LastNews is raised. If there is no connection, a red warning is shown
 * and tmrCheckConnection calls ShowNews again after ten seconds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NewsCapturer.Feed;
using NewsCapturer.Utilities;
using RssStrip.Properties;
using RssStrip.Units;

namespace RssStrip
{
    public class NewsStrip : UserControl
    {
        /// <summary>
        /// Raised by tmrNews_Tick with the last headline label as sender once it has scrolled fully
        /// out; it is invoked directly, so a host must subscribe before the ticker runs.
        /// </summary>
        public event EventHandler LastNews;
        /// <summary>
        /// Raised on mouse-up over the minimize picture box, with the picture box as sender; it is
        /// invoked directly, so it needs a subscriber.
        /// </summary>
        public event EventHandler ShowTrayIcon;

        /// <summary>
        /// Items are in the same order as the labels in pnlItems, because SetNews adds one label
        /// per item; tmrNews_Tick relies on that to find the last label by feed.Count - 1.
        /// </summary>
        private NewsBoxCollection feed;

        private string url;
        private string foreColor;
        /// <summary>
        /// The number of hours after publication during which IsNew treats a headline as new; 0
        /// turns highlighting off.
        /// </summary>
        private int hlTimeframe;

        public NewsStrip()
        {
            InitializeComponent();
            feed = new NewsBoxCollection();
        }

        public string Url { get => url; set => url = value; }
        public string ForeColor { get => foreColor; set => foreColor = value; }
        public int HlTimeframe { get => hlTimeframe; set => hlTimeframe = value; }

        #region Methods
        public void ShowNews()
        {
            // A reachability probe to a fixed host, made before the feed at url is fetched.
            if (ConnectionUtilities.IsConnected("http://www.microsoft.com"))
            {
                // Disposes the old labels and empties the old collection before it is replaced.
                ClearControl();
                feed = new FeedGrabber(url).NewsCollection;

                SetNews();

                // Scrolling starts only after the labels exist, because each tick indexes
                // pnlItems.Controls by the feed count.
                tmrNews.Enabled = true;
            }
            else
            {
                StripLabel lblConnectionWarning = new StripLabel();
                lblConnectionWarning.Enabled = true;
                lblConnectionWarning.Visible = true;
                lblConnectionWarning.AutoSize = true;
                lblConnectionWarning.Text = "Connection Not Available At The Moment";
                lblConnectionWarning.ForeColor = System.Drawing.Color.Red;
                lblConnectionWarning.Top = 2;
                lblConnectionWarning.Left = 300;

                // Goes backwards because disposing a child control removes it from the collection,
                // and going forwards would skip items.
                for (int i = pnlItems.Controls.Count - 1; i >= 0; i--)
                    pnlItems.Controls[i].Dispose();
                this.pnlItems.Controls.Clear();
                lblChannel.Text = "";
                tmrNews.Stop();
                pnlItems.Controls.Add(lblConnectionWarning);
                // Applies the current colour scheme to the warning label, which is the only
                // control in the panel at this point.
                RefreshColor();
                tmrCheckConnection.Enabled = true;
                tmrCheckConnection.Start(); 
            }
            
        }

        /// <summary>
        /// Sets each label's colour from foreColor, and sets the panel and channel colours on every
        /// pass; with an empty panel or an unknown name nothing changes. For example, "green" gives
        /// text 0,255,0 on background 0,53,0. Every control in pnlItems must be a StripLabel, or
        /// the foreach cast fails.
        /// </summary>
        public void RefreshColor()
        {
            foreach (StripLabel lblItem in pnlItems.Controls)
            {
                switch (foreColor)
                {
                    case "red":
                        lblItem.ForeColor = System.Drawing.Color.Red;
                        pnlItems.BackColor = System.Drawing.Color.FromArgb(53, 0, 0);
                        lblChannel.ForeColor = System.Drawing.Color.Red;
                        lblChannel.BackColor = System.Drawing.Color.FromArgb(53, 0, 0);
                        continue;
                    case "yellow":
                        lblItem.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0);
                        pnlItems.BackColor = System.Drawing.Color.FromArgb(53, 53, 0);
                        lblChannel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0);
                        lblChannel.BackColor = System.Drawing.Color.FromArgb(53, 53, 0);
                        continue;
                    case "green":
                        lblItem.ForeColor = System.Drawing.Color.FromArgb(0, 255, 0);
                        pnlItems.BackColor = System.Drawing.Color.FromArgb(0, 53, 0);
                        lblChannel.ForeColor = System.Drawing.Color.FromArgb(0, 255, 0);
                        lblChannel.BackColor = System.Drawing.Color.FromArgb(0, 53, 0);
                        continue;
                    case "blue":
                        lblItem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
                        pnlItems.BackColor = System.Drawing.Color.FromArgb(0, 0, 53);
                        lblChannel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
                        lblChannel.BackColor = System.Drawing.Color.FromArgb(0, 0, 53);
                        continue;
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Only ever sets IsNew to true; a label already marked is never reset here.
        /// </summary>
        public void RefreshStyle()
        {
            foreach (StripLabel lblItem in pnlItems.Controls)
            {
                if (this.IsNew(this.hlTimeframe, lblItem.PublicationDate))
                    lblItem.IsNew = true;
            }
        }
        #endregion

        #region Eventhandlers
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlItems.Right is 608 in the parent's coordinates, which places the first label just
        /// past the panel's 599-pixel width. AutoSize is set before Width is read, so each next
        /// label starts 10 pixels after the previous one's text. Widths 200 and 150 give Left
        /// values 608, 818 and 978.
        /// </summary>
        private void SetNews()
        {
            lblChannel.Text = feed.ChlTitle;

            int posX = pnlItems.Right;

            for (int i = 0; i <= feed.Count - 1; i++)
            {
                StripLabel newLbl = new StripLabel();
                newLbl.Text = "    " + feed[i].Title;
                newLbl.Top = 1;
                newLbl.Left = posX;
                newLbl.AutoSize = true;
                newLbl.NewsDescription = feed[i].Description;
                newLbl.Link = feed[i].Link;
                newLbl.Cursor = Cursors.Hand;
                newLbl.PublicationDate = feed[i].PublicationDate;

                newLbl.Click += new EventHandler(this.newLbl_Click);
                
                pnlItems.Controls.Add(newLbl);

                posX = posX + newLbl.Width + 10;

                this.RefreshColor();
            }
        }

        #region Animates The Headlines, Checks If The Headline Is At End Of Panel
        /// <summary>
        /// At the 33 ms interval this is about 30 pixels per second. The exact Right == 0 test
        /// works because labels move in 1-pixel steps. After ClearControl the feed count is 0, so
        /// the loop ends.
        /// </summary>
        private void tmrNews_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i <= feed.Count - 1; i++)
            {
                if (pnlItems.Controls[feed.Count - 1].Right == 0)
                {
                    Control ctrl = pnlItems.Controls[feed.Count - 1];
                    ClearControl();

                    LastNews(ctrl, new EventArgs());
                }
                else
                {
                    pnlItems.Controls[i].Left = pnlItems.Controls[i].Left - 1;
                }
            }
        }
        #endregion

        /// <summary>
        /// Shared by ShowNews, before a reload, and by tmrNews_Tick, once the last headline is
        /// gone; stopping tmrNews here halts scrolling until the next SetNews.
        /// </summary>
        private void ClearControl()
        {
            for (int i = pnlItems.Controls.Count - 1; i >= 0; i--)
                pnlItems.Controls[i].Dispose();
            pnlItems.Controls.Clear();
            lblChannel.Text = "";
            tmrNews.Enabled = false;
            feed.Clear();
            this.Refresh();
        }

        /// <summary>
        /// Opens the link only on a left click, and only for absolute http or https URIs, passing
        /// it to the default shell handler.
        /// </summary>
        private void newLbl_Click(object sender, EventArgs e)
        {
            MouseEventArgs evt = (MouseEventArgs)e;

            if (evt.Button == MouseButtons.Left)
            {
                StripLabel lbl = (StripLabel)sender;

                Uri link;
                if (Uri.TryCreate(lbl.Link, UriKind.Absolute, out link)
                    && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                {
                    System.Diagnostics.Process.Start(link.AbsoluteUri);
                }
            }
        }

        private void pcbMinimize_MouseDown(object sender, MouseEventArgs e)
        {
            pcbMinimize.BackgroundImage = Resources.ButtonLight4_roll;
        }

        private void pcbMinimize_MouseUp(object sender, MouseEventArgs e)
        {
            pcbMinimize.BackgroundImage = Resources.ButtonLight4;
            ShowTrayIcon(sender, e);
        }

        /// <summary>
        /// Acts as a one-shot timer: it is stopped before ShowNews, so a successful load leaves it
        /// off, and a further failure starts it again.
        /// </summary>
        private void tmrCheckConnection_Tick(object sender, EventArgs e)
        {
            tmrCheckConnection.Stop();
            tmrCheckConnection.Enabled = false;
            ShowNews();
        }

        /// <summary>
        /// Example with timeframe 2: an item published at 10:00 counts as new until 12:00, so it is
        /// true at 11:30 and false at 12:01. A timeframe of 0 always returns false.
        /// </summary>
        private bool IsNew(int timeframe, DateTime newsPubDate)
        {
            DateTime now = DateTime.Now;
            newsPubDate = newsPubDate.AddHours(timeframe);

            if (timeframe != 0)
            {
                if (newsPubDate >= now)
                    return true;
                else
                    return false;
            }
            return false;
        }
        #endregion

        #region Designer Generated Code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblChannel;
        private System.Windows.Forms.Panel pnlItems;
        private System.Windows.Forms.Timer tmrNews;
        private System.Windows.Forms.PictureBox pcbMinimize;
        private System.Windows.Forms.Timer tmrCheckConnection;

        /// <summary>
        /// Sets the ticker step to 33 ms and the reconnection delay to 10000 ms, and lays out the
        /// 599-pixel panel, the channel label at x 612 and the minimize button at x 786.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblChannel = new System.Windows.Forms.Label();
            this.pnlItems = new System.Windows.Forms.Panel();
            this.tmrNews = new System.Windows.Forms.Timer(this.components);
            this.pcbMinimize = new System.Windows.Forms.PictureBox();
            this.tmrCheckConnection = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pcbMinimize)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChannel
            // 
            this.lblChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChannel.ForeColor = System.Drawing.Color.Red;
            this.lblChannel.Location = new System.Drawing.Point(612, 6);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(169, 16);
            this.lblChannel.TabIndex = 0;
            this.lblChannel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlItems
            // 
            this.pnlItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnlItems.Location = new System.Drawing.Point(9, 6);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(599, 16);
            this.pnlItems.TabIndex = 1;
            // 
            // tmrNews
            // 
            this.tmrNews.Interval = 33;
            this.tmrNews.Tick += new System.EventHandler(this.tmrNews_Tick);
            // 
            // pcbMinimize
            // 
            this.pcbMinimize.BackColor = System.Drawing.Color.Transparent;
            this.pcbMinimize.BackgroundImage = global::RssStrip.Properties.Resources.ButtonLight4;
            this.pcbMinimize.Location = new System.Drawing.Point(786, 6);
            this.pcbMinimize.Name = "pcbMinimize";
            this.pcbMinimize.Size = new System.Drawing.Size(9, 15);
            this.pcbMinimize.TabIndex = 2;
            this.pcbMinimize.TabStop = false;
            this.pcbMinimize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcbMinimize_MouseDown);
            this.pcbMinimize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pcbMinimize_MouseUp);
            // 
            // tmrCheckConnection
            // 
            this.tmrCheckConnection.Interval = 10000;
            this.tmrCheckConnection.Tick += new System.EventHandler(this.tmrCheckConnection_Tick);
            // 
            // NewsStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::RssStrip.Properties.Resources.Back13;
            this.Controls.Add(this.pcbMinimize);
            this.Controls.Add(this.pnlItems);
            this.Controls.Add(this.lblChannel);
            this.Name = "NewsStrip";
            this.Size = new System.Drawing.Size(800, 26);
            ((System.ComponentModel.ISupportInitialize)(this.pcbMinimize)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
