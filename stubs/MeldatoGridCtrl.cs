// Stand-in for the maker's grid control, which can't be had here: a DataGridView with a context menu
// that raises the row events.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Meldato.Grid
{
    public class MeldatoGridCtrl : UserControl
    {
        private DataGridView m_grid = new DataGridView();
        private MeldatoGridColumn[] m_columns = new MeldatoGridColumn[0];
        private string m_keycolumn = "";

        public event EventHandler RowAdd;
        public event EventHandler RowEdit;
        public event EventHandler RowDelete;
        public event EventHandler RowMoveUp;
        public event EventHandler RowMoveDown;
        public event EventHandler RowDoubleClick;
        public event EventHandler RowSelectionChanged;

        public MeldatoGridCtrl()
        {
            m_grid.Dock = DockStyle.Fill;
            m_grid.ReadOnly = true;
            m_grid.AllowUserToAddRows = false;
            m_grid.AllowUserToDeleteRows = false;
            m_grid.MultiSelect = false;
            m_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0)
                {
                    Raise(RowDoubleClick);
                }
            };
            m_grid.SelectionChanged += delegate { Raise(RowSelectionChanged); };
            Controls.Add(m_grid);
        }

        public DataGridView Grid
        {
            get
            {
                return m_grid;
            }
        }

        /// <summary>
        /// The key column's value in the selected row, "" when none. Setting it selects that row.
        /// </summary>
        public string RowKeySelected
        {
            get
            {
                if (m_keycolumn == "" || m_grid.SelectedRows.Count == 0)
                {
                    return "";
                }
                return Convert.ToString(m_grid.SelectedRows[0].Cells[m_keycolumn].Value);
            }
            set
            {
                foreach (DataGridViewRow r in m_grid.Rows)
                {
                    r.Selected = (Convert.ToString(r.Cells[m_keycolumn].Value) == value);
                }
            }
        }

        public void Initialize(MeldatoGridColumn[] columns, bool bmenu)
        {
            m_columns = columns;
            foreach (MeldatoGridColumn c in columns)
            {
                DataGridViewColumn col = (c.Type == MeldatoGridColumn.MeldatoGridColumnType.Bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.Name = c.Name;
                col.HeaderText = c.Header;
                col.Width = c.Width;
                col.Visible = c.Visible;
                if (c.Type == MeldatoGridColumn.MeldatoGridColumnType.Numeric)
                {
                    col.DefaultCellStyle.Format = "F" + c.NumericPrecision;
                }
                if (c.KeyColumn)
                {
                    m_keycolumn = c.Name;
                }
                m_grid.Columns.Add(col);
            }
            if (bmenu)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                menu.Items.Add("Додати", null, delegate { Raise(RowAdd); });
                menu.Items.Add("Редагувати", null, delegate { Raise(RowEdit); });
                menu.Items.Add("Видалити", null, delegate { Raise(RowDelete); });
                menu.Items.Add("Перемістити вгору", null, delegate { Raise(RowMoveUp); });
                menu.Items.Add("Перемістити вниз", null, delegate { Raise(RowMoveDown); });
                m_grid.ContextMenuStrip = menu;
            }
        }

        /// <summary>
        /// Refills the rows from column name to text, keeping the row at the selected index
        /// selected.
        /// </summary>
        public void LoadData(List<Dictionary<string, string>> rows)
        {
            int selected = (m_grid.SelectedRows.Count > 0) ? m_grid.SelectedRows[0].Index : -1;
            m_grid.Rows.Clear();
            foreach (Dictionary<string, string> row in rows)
            {
                object[] values = new object[m_columns.Length];
                for (int i = 0; i < m_columns.Length; i++)
                {
                    string s;
                    row.TryGetValue(m_columns[i].Name, out s);
                    values[i] = CellValue(m_columns[i], s ?? "");
                }
                m_grid.Rows.Add(values);
            }
            m_grid.ClearSelection();
            if (selected >= 0 && selected < m_grid.Rows.Count)
            {
                m_grid.Rows[selected].Selected = true;
            }
        }

        private static object CellValue(MeldatoGridColumn c, string s)
        {
            decimal d;
            switch (c.Type)
            {
                case MeldatoGridColumn.MeldatoGridColumnType.Bool:
                    return (s == "1");
                case MeldatoGridColumn.MeldatoGridColumnType.Numeric:
                    if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                    {
                        return d;
                    }
                    return s;
            }
            return s;
        }

        private void Raise(EventHandler h)
        {
            if (h != null)
            {
                h(this, EventArgs.Empty);
            }
        }
    }
}
