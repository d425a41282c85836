using System;
using System.Xml;

namespace WelteRia.cs
{
    /// <summary>
    /// Reads the value attribute at an XPath in the running program's own config file.
    /// </summary>
    public static class ConfigFileReader
    {
        public static string GetValue(string xpath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            XmlNode node = doc.SelectSingleNode(xpath);
            return node?.Attributes["value"]?.Value;
        }
    }
}
