/*
 * Drives the row dialog and the main form's grid. Every test opens a fresh form in SetUp and
 * disposes it in TearDown. The dialog is shown without a modal loop, its controls are set, and it
 * is accepted by OK or Enter. The test then reloads the grid and raises the name handler as the
 * main window would. The tests cover adding, editing, deleting and moving rows through the grid's
 * context menu, the fields that K151 switches, the Q029 text that K021 sets, and the keys the
 * share field accepts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Meldato.Grid;
using NUnit.Framework;

namespace EvnoRa.Tests
{
    /// <summary>
    /// The dialog is shown without ShowDialog; its controls are filled and OK clicked, then the
    /// main window does what it does after an accepted dialog.
    /// </summary>
    [TestFixture]
    public class RowEditTests
    {
        private EvnoRaForm m_form;
        private MeldatoGridCtrl m_grid;

        [SetUp]
        public void SetUp()
        {
            m_form = Helper.OpenForm("12345678");
            m_grid = Helper.Get<MeldatoGridCtrl>(m_form, "SVFinGridCtrl");
        }
        [TearDown]
        public void TearDown()
        {
            m_form.Dispose();
        }

        /// <summary>
        /// Row -1 opens the dialog for adding; any other value is the 1-based row key. Data and Row
        /// are set before Show because the edit test expects the row's values in the controls once
        /// the dialog is shown.
        /// </summary>
        private EvnoRaRowEditForm OpenDialog(int row)
        {
            EvnoRaRowEditForm d = new EvnoRaRowEditForm();
            d.Data = Helper.Data(m_form);
            d.Row = row;
            d.Show();
            // Runs pending window messages before the controls are read or set.
            Application.DoEvents();
            return d;
        }
        private void Accept(EvnoRaRowEditForm d, bool enter = false)
        {
            if (enter)
            {
                // Enter goes through ProcessDialogKey and must close the dialog with OK just as
                // the button does.
                Helper.Call(d, "ProcessDialogKey", Keys.Enter);
            }
            else
            {
                ((Button)d.Controls["OKBtn"]).PerformClick();
            }
            Assert.AreEqual(DialogResult.OK, d.DialogResult);
            d.Dispose();
            // These two calls stand in for what the main window does after an accepted dialog:
            // reload the grid and rerun the name handler.
            Helper.Call(m_form, "LoadData");
            Helper.Call(m_form, "Q001_1_TextChanged", m_form, EventArgs.Empty);
        }
        private ComboBoxHelper Combo(EvnoRaRowEditForm d, string name)
        {
            // Dialog combo boxes are reached by field name through the dialog's m_combos
            // collection; Value holds the code, not the shown text.
            return Helper.Get<ComboBoxHelpers>(d, "m_combos")[name];
        }
        private void AddRows(params string[] names)
        {
            foreach (string n in names)
            {
                Helper.Data(m_form).Rows.Add(Helper.Row(Helper.Data(m_form), "Q001_1", n));
            }
            Helper.Call(m_form, "LoadData");
        }
        private string GridName(int i)
        {
            return (string)m_grid.Grid.Rows[i].Cells["Q001_1"].Value;
        }

        [Test]
        public void AddPutsTheDialogValuesIntoTheGrid()
        {
            EvnoRaRowEditForm d = OpenDialog(-1);
            Assert.AreEqual("Додавання рядка", d.Text);
            Combo(d, "K021").Value = "1";
            Combo(d, "K151").Value = "01";
            Combo(d, "K040").Value = "804";
            Helper.Text(d, "K020", "00000001");
            Helper.Text(d, "Q001_1", "ТОВ «Альфа»");
            ((CheckBox)d.Controls["H003"]).Checked = true;
            Helper.Text(d, "T090_1", "25.5");
            Accept(d);

            Dictionary<string, string> r = Helper.Data(m_form).Rows[0];
            Assert.AreEqual("1", r["K021"]);
            // Checkboxes are stored as "1" or "0"; H004 was never touched, so it is "0".
            Assert.AreEqual("1", r["H003"]);
            Assert.AreEqual("0", r["H004"]);
            Assert.AreEqual(1, m_grid.Grid.Rows.Count);
            Assert.AreEqual("ТОВ «Альфа»", GridName(0));
            // The grid shows the name for the stored code: K040 "804" appears as "Україна".
            Assert.AreEqual("Україна", m_grid.Grid.Rows[0].Cells["K040"].Value);
            // The grid's share cell holds a decimal parsed from the text "25.5", not the string.
            Assert.AreEqual(25.5m, m_grid.Grid.Rows[0].Cells["T090_1"].Value);
            // The "row" column holds the 1-based row key as a string.
            Assert.AreEqual("1", m_grid.Grid.Rows[0].Cells["row"].Value);
            StringAssert.EndsWith("*", m_form.Text);
        }

        [Test]
        public void EditShowsTheRowAndReplacesIt()
        {
            AddRows("Перший", "Другий");
            m_grid.Grid.Rows[1].Selected = true;
            // RowKeySelected is the selected row's key as a string, here 2 for the second row.
            EvnoRaRowEditForm d = OpenDialog(Misc.ToInt32Safe(m_grid.RowKeySelected));
            Assert.AreEqual("Редагування рядка", d.Text);
            Assert.AreEqual("Другий", d.Controls["Q001_1"].Text);
            Assert.AreEqual("804", Combo(d, "K040").Value);
            Assert.AreEqual("Україна", d.Controls["K040"].Text);
            Assert.AreEqual(new DateTime(2020, 3, 5), ((DateTimePicker)d.Controls["Q007"]).Value.Date);
            Assert.IsTrue(((CheckBox)d.Controls["H003"]).Checked);
            Helper.Text(d, "Q001_1", "Другий змінений");
            Accept(d, true);

            Assert.AreEqual(2, Helper.Data(m_form).Rows.Count);
            Assert.AreEqual("Другий змінений", GridName(1));
            // The date picker's value is stored as dd.MM.yyyy.
            Assert.AreEqual("05.03.2020", Helper.Data(m_form).Rows[1]["Q007"]);
        }

        [Test]
        public void DeleteRemovesTheSelectedRow()
        {
            AddRows("Перший", "Другий");
            m_grid.Grid.Rows[0].Selected = true;
            Assert.IsTrue(Helper.Data(m_form).DeleteRow(Misc.ToInt32Safe(m_grid.RowKeySelected)));
            Helper.Call(m_form, "LoadData");
            Assert.AreEqual(1, m_grid.Grid.Rows.Count);
            Assert.AreEqual("Другий", GridName(0));
        }

        [Test]
        public void MoveKeepsTheMovedRowSelectedAndStopsAtTheEnds()
        {
            AddRows("Перший", "Другий", "Третій");
            ToolStripItemCollection menu = m_grid.Grid.ContextMenuStrip.Items;
            m_grid.Grid.Rows[0].Selected = true;
            // Menu item 4 moves the selected row down and item 3 moves it up. Starting from
            // Перший, Другий, Третій with row 1 selected, the first move gives Другий, Перший,
            // Третій and the second gives Другий, Третій, Перший. The moved row stays selected,
            // now at key 3.
            menu[4].PerformClick();
            menu[4].PerformClick();
            Assert.AreEqual("Третій", GridName(1));
            Assert.AreEqual("Перший", GridName(2));
            Assert.AreEqual("3", m_grid.RowKeySelected);
            StringAssert.EndsWith("*", m_form.Text);

            // Each out-of-range move returns -1: down from the last row, up from the first, and up
            // from key 0.
            Assert.AreEqual(-1, Helper.Data(m_form).RowMoveDown(3));
            Assert.AreEqual(-1, Helper.Data(m_form).RowMoveUp(1));
            Assert.AreEqual(-1, Helper.Data(m_form).RowMoveUp(0));
            // Moving key 3 up gives Другий, Перший, Третій with key 2 selected.
            menu[3].PerformClick();
            Assert.AreEqual("Перший", GridName(1));
            Assert.AreEqual("2", m_grid.RowKeySelected);
        }

        [Test]
        public void K151SwitchesTheDocumentFields()
        {
            AddRows("Фізична особа");
            EvnoRaRowEditForm d = OpenDialog(1);
            // These two fields are filled first so the test can check below that switching K151
            // also clears them.
            Combo(d, "H005").Value = "1";
            Helper.Text(d, "Q003", "АА123456");
            foreach (string n in new string[] { "H005", "Q003", "Q007", "Q001_3" })
            {
                Assert.IsTrue(d.Controls[n].Enabled, n);
            }
            Combo(d, "K151").Value = "01";
            foreach (string n in new string[] { "H005", "Q003", "Q007", "Q001_3" })
            {
                Assert.IsFalse(d.Controls[n].Enabled, n);
            }
            Assert.AreEqual("", d.Controls["Q003"].Text);
            // Setting K151 to "01" disables these four fields and empties the document fields.
            Assert.AreEqual("", Combo(d, "H005").Value);
            d.Dispose();
        }

        [Test]
        public void EveryK021CodeHasAHintAndCodesWithoutNumberFillQ029()
        {
            EvnoRaRowEditForm d = OpenDialog(-1);
            foreach (string code in Helper.Data(m_form).GetTranslatorTable("K021").Keys)
            {
                // Q029 is cleared before each code so a value set by the previous code cannot
                // carry over.
                Helper.Text(d, "Q029", "");
                Combo(d, "K021").Value = code;
                // Only these five codes fill Q029 with "відсутній"; every other code in the
                // translator table must leave it empty.
                bool absent = (code == "9" || code == "C" || code == "E" || code == "H" || code == "I");
                Assert.AreEqual(absent ? "відсутній" : "", d.Controls["Q029"].Text, code);
            }
            d.Dispose();
        }

        [Test]
        public void ShareFieldTakesDigitsAndOnePoint()
        {
            EvnoRaRowEditForm d = OpenDialog(-1);
            TextBox t = (TextBox)d.Controls["T090_1"];
            t.Text = "12";
            Assert.IsFalse(KeyRefused(d, t, '5'));
            Assert.IsFalse(KeyRefused(d, t, '\b'));
            Assert.IsFalse(KeyRefused(d, t, '.'));
            Assert.IsTrue(KeyRefused(d, t, 'a'));
            Assert.IsTrue(KeyRefused(d, t, ','));
            t.Text = "12.5";
            Assert.IsTrue(KeyRefused(d, t, '.'));
            d.Dispose();
        }
        /// <summary>
        /// Calls the key handler directly; Handled set to true means the key was refused. Digits,
        /// backspace and one point pass, while letters, a comma and a second point are refused.
        /// </summary>
        private bool KeyRefused(EvnoRaRowEditForm d, TextBox t, char c)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            Helper.Call(d, "DoubleEdit_KeyPress", t, e);
            return e.Handled;
        }
    }
}
