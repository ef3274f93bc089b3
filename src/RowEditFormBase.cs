using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvnoRa
{
    /// <summary>
    /// Row dialog base: moves a row's values between Data and the controls named like the fields.
    /// </summary>
    internal class RowEditFormBase : Form
    {
        private Os_DataTable m_data;
        private int m_row = -1;
        private ComboBoxHelpers m_combos = new ComboBoxHelpers();

        public Os_DataTable Data
        {
            get
            {
                return m_data;
            }
            set
            {
                m_data = value;
            }
        }
        /// <summary>
        /// -1 for a new row, else the row's key.
        /// </summary>
        public int Row
        {
            get
            {
                return m_row;
            }
            set
            {
                m_row = value;
            }
        }

        protected void RowEditFormBase_Form_Load(object sender, EventArgs e)
        {
            this.Text = (m_row == -1) ? EvnoRaRes.str_table_add_row : EvnoRaRes.str_table_edit_row;
        }
        /// <summary>
        /// Puts the row's values into the controls; a coded field goes through its helper in c. A
        /// new row leaves the controls as they are.
        /// </summary>
        protected void LoadData(int row, ComboBoxHelpers c)
        {
            m_combos = c;
            if (row == -1)
            {
                return;
            }
            Dictionary<string, string> values = m_data.Rows[row - 1];
            foreach (Os_DataField f in m_data.TemplateRow.Values)
            {
                Control ctl = Controls[f.Name];
                if (ctl == null)
                {
                    continue;
                }
                string v = values[f.Name];
                switch (f.Type)
                {
                    case "code":
                        c[f.Name].Value = v;
                        break;
                    case "bool":
                        ((CheckBox)ctl).Checked = (v == "1");
                        break;
                    case "date":
                        // An empty date keeps the picker's value.
                        if (v != "")
                        {
                            ((DateTimePicker)ctl).Value = Misc.ToDateTimeSafe(v);
                        }
                        break;
                    default:
                        ctl.Text = v;
                        break;
                }
            }
        }
        /// <summary>
        /// Writes the controls back: a new row is appended, an edited one replaced. The dialog
        /// result is set only then, because Mono closes a modal form as soon as it is set, and the
        /// dialog's FormClosed handler detaches this one.
        /// </summary>
        protected void OKBtn_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (Os_DataField f in m_data.TemplateRow.Values)
            {
                Control ctl = Controls[f.Name];
                string v = "";
                if (ctl != null)
                {
                    switch (f.Type)
                    {
                        case "code":
                            v = m_combos[f.Name].Value;
                            break;
                        case "bool":
                            v = ((CheckBox)ctl).Checked ? "1" : "0";
                            break;
                        case "date":
                            v = ((DateTimePicker)ctl).Value.ToString("dd.MM.yyyy");
                            break;
                        default:
                            v = ctl.Text;
                            break;
                    }
                }
                values.Add(f.Name, v);
            }
            if (m_row == -1)
            {
                m_data.Rows.Add(values);
            }
            else
            {
                m_data.Rows[m_row - 1] = values;
            }
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Lets through digits, one decimal point and control keys.
        /// </summary>
        protected void DoubleEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                return;
            }
            e.Handled = (e.KeyChar != '.' || ((TextBox)sender).Text.Contains("."));
        }
    }
}
