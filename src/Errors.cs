/*
 * Collects validation messages, and ToMessageBoxString joins them with newline characters, so an
 * empty list gives an empty string.
 */
using System.Collections.Generic;

namespace EvnoRa
{
    class Errors : List<Error>
    {
        /// <summary>
        /// One message a line.
        /// </summary>
        public string ToMessageBoxString()
        {
            List<string> lines = new List<string>();
            foreach (Error e in this)
            {
                lines.Add(e.Message);
            }
            return string.Join("\n", lines);
        }
    }
}
