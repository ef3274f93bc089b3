/*
 * Holds a string-to-string map read from one named section of the embedded references XML,
 * replacing the previous contents on each load.
 */
using System;
using System.Collections.Generic;

using System.Xml;

namespace EvnoRa
{
    class ReferenceValue
    {
        private Dictionary<string, string> m_items = new Dictionary<string, string>();
        public Dictionary<string, string> Items
        {
            get
            {
                return m_items;
            }
        }

        /// <summary>
        /// Returns false, leaving Items empty, when the root has no children or lacks the section.
        /// A repeated key makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public bool LoadReferenceValues(string refname)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, no external DTDs or entities are fetched while parsing.
            doc.XmlResolver = null;
            doc.LoadXml(EvnoRaRes.references);
            XmlNode node = doc.FirstChild;

            // Cleared before the checks, so a failed load never leaves stale entries.
            m_items.Clear();
            if (!node.HasChildNodes)
                return false;

            XmlNode section = node.SelectSingleNode(refname);
            if (section == null)
                return false;

            String key, val;
            foreach (XmlNode n in section.ChildNodes)
            {
                key = Misc.ToStringSafe(n.Attributes["key"]);
                val = Misc.ToStringSafe(n.Attributes["value"]);
                m_items.Add(key, val);
            }
            
            return true;
        }
    }
}
