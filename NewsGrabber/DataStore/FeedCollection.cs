/*
 * Holds Feed objects in a typed list built on CollectionBase, which DataReader fills and
 * DataWriter walks by index.
 */
using System;
using System.Collections.Generic;

namespace NewsGrabber.DataStore
{
    public class FeedCollection : System.Collections.CollectionBase
    {        
        public FeedCollection()
        {
        }
        
        public Feed this[int index]
        {
            get
			{
                // An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the inner
                // list.
                return ((Feed)(List[index]));
	        }
            set
			{
                List[index] = value;
            }
        }

        /// <summary>
        /// Returns the position the feed was stored at, e.g. 0 for the first Add on an empty
        /// collection.
        /// </summary>
        public int Add(Feed value)
        {
            return (List.Add(value));
        }

        public int IndexOf(Feed value)
        {
            return (List.IndexOf(value));
        }

        public void Insert(int index, Feed value)
        {
            List.Insert(index, value);
        }

        public void Remove(Feed value)
        {
            List.Remove(value);
        }
        
        public void ClearAll()
        {
            List.Clear();
        }
    }
}
