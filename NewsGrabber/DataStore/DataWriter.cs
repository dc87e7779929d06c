/*
 * Rebuilds XML/feeds.xml from scratch on each call. It starts from an empty Feeds root, adds one
 * Feed element per collection item with Title, Url and Description children, then saves over the
 * prior file.
 */
using System.Xml;

namespace NewsGrabber.DataStore
{
    //Feed DataWriter
    internal class DataWriter
    {
        private const string dbPath = "XML/feeds.xml";

        //Constructor
        public DataWriter()
        {

        }

        //Write RSS channels to an xml file
        public void Write(FeedCollection channels)
        {
            XmlDocument doc = new XmlDocument();
            string docType;
            
            docType = "<?xml version=";
            docType += "\"1.0\"";
            docType += " encoding=\"UTF-8\"";
            docType += "?>";

            // The declaration becomes ChildNodes[0], so the Feeds root is ChildNodes[1], which the
            // loop below relies on when appending.
            doc.LoadXml(docType + "<Feeds></Feeds>");

            //Create child node (Channel)
            for (int i = 0; i <= channels.Count - 1; i++)
            {
                XmlElement elem = doc.CreateElement("Feed");
                // The id is just the loop index, e.g. the third feed gets id 2, and DataReader
                // never reads it back.
                elem.SetAttribute("id", i.ToString());
                //Append to root
                doc.ChildNodes[1].AppendChild(elem);

                XmlElement elemTitle = doc.CreateElement("Title");
                elemTitle.InnerText = channels[i].Title;
                elem.AppendChild(elemTitle);

                XmlElement elemUrl = doc.CreateElement("Url");
                elemUrl.InnerText = channels[i].Url;
                elem.AppendChild(elemUrl);

                XmlElement elemDesp = doc.CreateElement("Description");
                elemDesp.InnerText = channels[i].Description;
                elem.AppendChild(elemDesp);

            }

            //Save
            doc.Save(dbPath);
        }
    }
}
