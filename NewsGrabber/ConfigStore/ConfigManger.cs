/*
 * Keeps a handful of display and scheduling settings as element text in one XML file, with a
 * getter and setter for each element. Nothing is cached: every getter loads the file afresh, and
 * every setter loads it, rewrites one element and saves the whole document. Each call therefore
 * sees the latest save, and setters called one after another all persist.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace NewsGrabber.ConfigStore
{
	public static class ConfigManger
    {
        /// <summary>
        /// This is a relative path, so it resolves against the process's current working directory
        /// rather than the executable's folder; changing the working directory changes which file
        /// is read and written.
        /// </summary>
        private static string confPath = "XML/config.xml";

        public static double GetOpacity()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            // The "//" query matches the first Opacity element at any depth, and a missing element
            // gives null, so InnerText then throws. Parsing follows the current culture, which
            // matches how SetOpacity formats the value.
            return Convert.ToDouble(xmlDoc.SelectSingleNode("//Opacity").InnerText);
        }

        public static void SetOpacity(double opacityValue)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            XmlNode node = xmlDoc.SelectSingleNode("//Opacity");
            node.InnerText = opacityValue.ToString();
            xmlDoc.Save(confPath);
        }
        
        public static string GetPosition()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            return xmlDoc.SelectSingleNode("//Position").InnerText;
        }

        public static void SetPosition(string posValue)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            XmlNode node = xmlDoc.SelectSingleNode("//Position");
            node.InnerText = posValue;
            xmlDoc.Save(confPath);
        }

        public static string GetColor()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            return xmlDoc.SelectSingleNode("//Color").InnerText;
        }

        public static void SetColor(string color)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            XmlNode node = xmlDoc.SelectSingleNode("//Color");
            node.InnerText = color;
            xmlDoc.Save(confPath);
        }

        public static int GetHlTimeFrame()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            // Convert.ToInt16 accepts only -32768 to 32767 and throws OverflowException outside
            // that range; the short result then widens to int, so the text "90" returns 90.
            return Convert.ToInt16(xmlDoc.SelectSingleNode("//HlTimeFrame").InnerText);
        }

        public static void SetHlTimeFrame(int time)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            XmlNode node = xmlDoc.SelectSingleNode("//HlTimeFrame");
            node.InnerText = time.ToString();
            xmlDoc.Save(confPath);

        }

        public static int GetUpdateType()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            return Convert.ToInt16(xmlDoc.SelectSingleNode("//Refresh").InnerText);
        }

        public static void SetUpdateType(int rate)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            XmlNode node = xmlDoc.SelectSingleNode("//Refresh");
            node.InnerText = rate.ToString();
            xmlDoc.Save(confPath);
        }

        public static DateTime GetLastTime()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            // SetLastTime's ToString and this parse both follow the current culture, so a stored
            // time round-trips only while that culture stays the same.
            return Convert.ToDateTime(xmlDoc.SelectSingleNode("//LastCheck").InnerText);
        }

        public static void SetLastTime(DateTime time)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            XmlNode node = xmlDoc.SelectSingleNode("//LastCheck");
            node.InnerText = time.ToString();
            xmlDoc.Save(confPath);
        }
        
    }
}
