/*
 * Edits a copy of the feed list read on Load: Add and Remove change the collection and the list
 * box together, and nothing is stored until OK writes the whole collection back. Cancel has no
 * handler, so closing that way drops every change.
 */
using System;
using System.Windows.Forms;
using NewsGrabber.DataStore;

namespace NewsGrabber.Forms
{
    //Adds feeds to and removes them from XML/feeds.xml
    public partial class frmFeeds : Form
    {
        FeedCollection feeds;

        public frmFeeds()
        {
            InitializeComponent();
        }

        private void frmFeeds_Load(object sender, EventArgs e)
        {
            feeds = new DataReader().Read();

            foreach (Feed feed in feeds)
            {
                lstFeeds.Items.Add(feed);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Feed feed = new Feed();
            feed.Title = txtTitle.Text;
            feed.Url = txtUrl.Text;
            feed.Description = txtDescription.Text;

            // The same instance goes into both lists, and btnRemove_Click later hands that
            // instance to each Remove.
            feeds.Add(feed);
            lstFeeds.Items.Add(feed);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Feed feed = (Feed)lstFeeds.SelectedItem;

            if (feed != null)
            {
                feeds.Remove(feed);
                lstFeeds.Items.Remove(feed);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            new DataWriter().Write(feeds);
        }
    }
}
