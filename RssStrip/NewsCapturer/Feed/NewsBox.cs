/*
 * Fields as FeedGrabber fills them: trimmed text, empty for a missing element, and a local
 * publication time, or DateTime.MinValue when pubDate can't be parsed.
 */
using System;

namespace NewsCapturer.Feed
{
    //One <item> of an RSS channel
    public class NewsBox
    {
        private string title;
        private string link;
        private string description;
        private DateTime publicationDate;

        public string Title { get => title; set => title = value; }
        public string Link { get => link; set => link = value; }
        public string Description { get => description; set => description = value; }
        public DateTime PublicationDate { get => publicationDate; set => publicationDate = value; }
    }
}
