using System.Collections.Generic;
using System.Windows.Forms;

namespace EvnoRa
{
    /// <summary>
    /// Shows the texts of a code list in a combo and gives the code of the selected one.
    /// </summary>
    class ComboBoxHelper
    {
        private ComboBox m_cb;
        private List<string> m_keys = new List<string>();

        public ComboBoxHelper(ComboBox cb)
        {
            m_cb = cb;
        }
        /// <summary>
        /// d maps each code to its text, shown in the order given.
        /// </summary>
        public void LoadData(Dictionary<string, string> d)
        {
            m_cb.Items.Clear();
            m_keys.Clear();
            foreach (KeyValuePair<string, string> p in d)
            {
                m_keys.Add(p.Key);
                m_cb.Items.Add(p.Value);
            }
        }
        /// <summary>
        /// The selected code, "" when none. Setting a code that is not in the list clears the
        /// selection.
        /// </summary>
        public string Value
        {
            get
            {
                return (m_cb.SelectedIndex < 0) ? "" : m_keys[m_cb.SelectedIndex];
            }
            set
            {
                m_cb.SelectedIndex = m_keys.IndexOf(value);
            }
        }
    }
}
