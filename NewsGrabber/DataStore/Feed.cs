/*
 * Plain holder for one feed entry: frmFeeds lists it by Title and fills it from text boxes, and
 * frmMain loads the strip from its Url.
 */
namespace NewsGrabber.DataStore
{
    //One RSS channel of the feed list
    public class Feed
    {
        private string title;
        private string url;
        private string description;

        public string Title { get => title; set => title = value; }
        public string Url { get => url; set => url = value; }
        public string Description { get => description; set => description = value; }
    }
}
