/*
 * A label that holds one news item's description, link, publication date and new flag, and blinks
 * a star marker while the item is new. The constructor adds the hidden star as the first child
 * control, and a half-second timer toggles it on each tick whenever IsNew is true.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RssStrip.Units
{
    public class StripLabel : Label
    {
        private string desc;
        private string link;
        private DateTime pubDate;
        private Boolean isNew;
        /// <summary>
        /// Runs from construction until the label is disposed, ticking whether or not the item is
        /// new.
        /// </summary>
        private Timer tmrHighlight = new Timer();

        public StripLabel()
        {
            tmrHighlight.Enabled = true;
            tmrHighlight.Interval = 500;
            tmrHighlight.Tick += new EventHandler(tmrHighlight_Tick);
            tmrHighlight.Start();

            Label lbl = new Label();
            lbl.Text = "*";
            lbl.Font = new Font("Tahoma", 10f);
            lbl.AutoSize = true;
            lbl.Visible = false;
            
            // Added before any other child, so the tick handler reaches it as Controls[0].
            Controls.Add(lbl);
        }

        public string NewsDescription
        {
            //The newsitem's detailed description
            get { return desc; }
            set { desc = value; }
        }

        public string Link
        {
            //The newsitem's url
            get { return link; }
            set { link = value; }
        }

        public DateTime PublicationDate
        {
            //The newsitem's publish date
            get { return pubDate; }
            set { pubDate = value; }
        }

        public Boolean IsNew {
            //Whether the newsitem is new or not
            get { return isNew; }
            set { isNew = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is released only on explicit disposal, which stops further ticks.
            if (disposing)
                tmrHighlight.Dispose();
            base.Dispose(disposing);
        }

        private void tmrHighlight_Tick(object sender, EventArgs e)
        {
            if (this.IsNew)
            {
                // Each 500 ms tick flips visibility, so the star shows for half a second and hides
                // for half a second.
                if (!this.Controls[0].Visible)
                {
                    this.Controls[0].Visible = true;
                    this.Controls[0].Refresh();
                }
                else
                {
                    this.Controls[0].Visible = false;
                    this.Controls[0].Refresh();
                }
            }
        }
    }
}
