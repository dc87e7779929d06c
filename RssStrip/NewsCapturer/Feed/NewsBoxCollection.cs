namespace NewsCapturer.Feed
{
    /// <summary>
    /// The items of one RSS channel in document order, with the channel's title.
    /// </summary>
    public class NewsBoxCollection : System.Collections.CollectionBase
    {
        private string chlTitle;

        public string ChlTitle { get => chlTitle; set => chlTitle = value; }

        public NewsBox this[int index]
        {
            get
            {
                return ((NewsBox)(List[index]));
            }
        }

        public int Add(NewsBox value)
        {
            return (List.Add(value));
        }
    }
}
