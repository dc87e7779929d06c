/*
 * Loads the saved feed list from XML/feeds.xml and turns each Feed element into a Feed object,
 * collected in a FeedCollection that is returned.
 */
using System.Xml;

namespace NewsGrabber.DataStore
{
    //DataReader
    public class DataReader
    {
        private const string dbPath = "XML/feeds.xml";

        public FeedCollection Read()
        {
            XmlDocument doc = new XmlDocument();
            FeedCollection channels = new FeedCollection();
            

            doc.Load(dbPath);

            foreach (XmlNode node in doc.SelectNodes("//Feed"))
            {
                Feed channel = new Feed();


                // Children are read by position, so each Feed element must list Title, Url and
                // Description in that order, as DataWriter writes them.
                channel.Title = node.ChildNodes[0].InnerText;

                channel.Url = node.ChildNodes[1].InnerText;
                channel.Description = node.ChildNodes[2].InnerText;

                channels.Add(channel);
                
            }

            return channels;
        }

    }
}
