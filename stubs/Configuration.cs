// Stand-in for the maker's configuration store, which can't be had here. Values are kept in an XML
// file under the user's application-data folder, so they last across runs.
using System;
using System.IO;
using System.Xml;

namespace Meldato
{
    public static class Configuration
    {
        /// <summary>
        /// buser is true at every call: the store is the user's own. "" for a key never set.
        /// </summary>
        public static string GetConfigValue(bool buser, string key)
        {
            XmlElement e = Find(Load(), key);
            return (e == null) ? "" : e.InnerText;
        }
        public static void SetConfigValue(bool buser, string key, string value)
        {
            XmlDocument doc = Load();
            XmlElement e = Find(doc, key);
            if (e == null)
            {
                e = doc.CreateElement("value");
                e.SetAttribute("key", key);
                doc.DocumentElement.AppendChild(e);
            }
            e.InnerText = value;
            Directory.CreateDirectory(Path.GetDirectoryName(FileName()));
            doc.Save(FileName());
        }
        private static XmlElement Find(XmlDocument doc, string key)
        {
            foreach (XmlElement e in doc.DocumentElement.ChildNodes)
            {
                if (e.GetAttribute("key") == key)
                {
                    return e;
                }
            }
            return null;
        }
        private static string FileName()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Meldato", "config.xml");
        }
        private static XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(FileName()))
            {
                doc.Load(FileName());
            }
            else
            {
                doc.AppendChild(doc.CreateElement("configuration"));
            }
            return doc;
        }
    }
}
