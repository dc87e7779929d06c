using System.Net;

namespace NewsCapturer.Utilities
{
    public static class ConnectionUtilities
    {
        /// <summary>
        /// True when a server answers a request to url with any HTTP status, through the
        /// platform's default proxy; false when none answers within the timeout.
        /// </summary>
        public static bool IsConnected(string url)
        {
            WebRequest request = WebRequest.Create(url);
            request.Timeout = 5000;

            try
            {
                request.GetResponse().Close();
                return true;
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                    return false;
                ex.Response.Close();
                return true;
            }
        }
    }
}
