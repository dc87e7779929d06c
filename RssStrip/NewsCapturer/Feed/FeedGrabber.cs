using System;
using System.Globalization;
using System.Xml;

namespace NewsCapturer.Feed
{
    //Loads an RSS 2.0 document
    public class FeedGrabber
    {
        /// <summary>
        /// RFC 822 dates, with or without the day name; GMT and UT are read as +0000.
        /// </summary>
        private static readonly string[] dateFormats = { "ddd, d MMM yyyy HH:mm:ss zzz", "d MMM yyyy HH:mm:ss zzz" };

        private NewsBoxCollection newsCollection = new NewsBoxCollection();

        public FeedGrabber(string url)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(url);

            newsCollection.ChlTitle = ReadText(doc.SelectSingleNode("/rss/channel"), "title");

            foreach (XmlNode node in doc.SelectNodes("/rss/channel/item"))
            {
                NewsBox news = new NewsBox();
                news.Title = ReadText(node, "title");
                news.Link = ReadText(node, "link");
                news.Description = ReadText(node, "description");
                news.PublicationDate = ReadDate(ReadText(node, "pubDate"));

                newsCollection.Add(news);
            }
        }

        public NewsBoxCollection NewsCollection { get => newsCollection; }

        //An element that RSS leaves optional reads as ""
        private static string ReadText(XmlNode node, string name)
        {
            XmlNode child = node.SelectSingleNode(name);
            return child == null ? "" : child.InnerText.Trim();
        }

        //A date that can't be read is DateTime.MinValue, never new
        private static DateTime ReadDate(string pubDate)
        {
            string date = pubDate.Replace(" GMT", " +0000").Replace(" UT", " +0000");
            DateTimeOffset published;

            if (DateTimeOffset.TryParseExact(date, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out published))
                return published.LocalDateTime;
            return DateTime.MinValue;
        }
    }
}
