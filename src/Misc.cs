using System;
using System.Globalization;
using System.Xml;

namespace EvnoRa
{
    static class Misc
    {
        /// <summary>
        /// 0 when the text is not a number.
        /// </summary>
        public static int ToInt32Safe(string s)
        {
            int i;
            int.TryParse(s, out i);
            return i;
        }
        /// <summary>
        /// Reads dd.MM.yyyy, as the report writes its dates. DateTime.MinValue when it does not
        /// parse.
        /// </summary>
        public static DateTime ToDateTimeSafe(string s)
        {
            DateTime d;
            DateTime.TryParseExact(s, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            return d;
        }
        public static string ToStringSafe(XmlAttribute a)
        {
            return (a == null) ? "" : a.Value;
        }
    }
}
