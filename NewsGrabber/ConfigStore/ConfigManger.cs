using System;
using System.Xml;
using System.Windows.Forms;

namespace NewsGrabber.ConfigStore
{
	public static class ConfigManger
    {
        private static string confPath = "XML/config.xml";

        public static double GetOpacity()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(confPath);
            double opacityValue = Convert.ToDouble(xmlDoc.SelectSingleNode("//Opacity").InnerText);
            return opacityValue;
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
            string posValue = xmlDoc.SelectSingleNode("//Position").InnerText;
            return posValue;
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
            string color = xmlDoc.SelectSingleNode("//Color").InnerText;
            return color;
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
            short time = Convert.ToInt16(xmlDoc.SelectSingleNode("//HlTimeFrame").InnerText);
            return time;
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
            short rate = Convert.ToInt16(xmlDoc.SelectSingleNode("//Refresh").InnerText);
            return rate;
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
            DateTime time = Convert.ToDateTime(xmlDoc.SelectSingleNode("//LastCheck").InnerText);
            return time;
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
