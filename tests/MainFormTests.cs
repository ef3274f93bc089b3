/*
 * Opens the main window without loading any code. It then checks that the grid is built from the
 * schema with 25 columns and a hidden row column, that the code combo is empty and that the row
 * and file buttons are disabled.
 */
using System.Windows.Forms;
using Meldato.Grid;
using NUnit.Framework;

namespace EvnoRa.Tests
{
    [TestFixture]
    public class MainFormTests
    {
        [Test]
        public void MainWindowStartsWithSchemaHeadersAndNoLicensedCode()
        {
            EvnoRaForm f = new EvnoRaForm();
            f.Show();
            Application.DoEvents();
            DataGridView grid = Helper.Get<MeldatoGridCtrl>(f, "SVFinGridCtrl").Grid;
            Assert.AreEqual(25, grid.ColumnCount);
            Assert.AreEqual("Ознака коду особи", grid.Columns["K021"].HeaderText);
            Assert.AreEqual("Відсоток прямої участі особи", grid.Columns["T090_1"].HeaderText);
            Assert.IsFalse(grid.Columns["row"].Visible);
            Assert.AreEqual(0, Helper.Get<ComboBox>(f, "EDRPOU").Items.Count);
            foreach (string b in new string[] { "btnAdd", "btnEdit", "btnDelete", "btnSave", "btnLoad", "btnPrint" })
            {
                // The message argument names the button that failed the check.
                Assert.IsFalse(Helper.Get<Button>(f, b).Enabled, b);
            }
            f.Dispose();
        }
    }
}
