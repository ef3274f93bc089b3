/*
 * Exercises saving and loading report files and per-code settings through the main form, reaching
 * its private members by name through Helper. Every test gets its own temporary folder, created in
 * SetUp and deleted with its contents in TearDown. SaveSample saves a two-row report into that
 * folder. The tests then read the OS1, OS2 and OS3 files back as XML, load them into a fresh form
 * and compare the rows. The last test checks the messages Validate gives for an empty report, a
 * bad row and a share total over 100.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace EvnoRa.Tests
{
    [TestFixture]
    public class ReportFileTests
    {
        private string m_dir;

        [SetUp]
        public void SetUp()
        {
            // A GUID in the folder name keeps runs apart, and TearDown's recursive delete removes
            // whatever the save wrote.
            m_dir = Path.Combine(Path.GetTempPath(), "evnora_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_dir);
        }
        [TearDown]
        public void TearDown()
        {
            Directory.Delete(m_dir, true);
        }

        /// <summary>
        /// Saves a report of two rows into m_dir, as the Save button does once the folder is known.
        /// </summary>
        private EvnoRaForm SaveSample()
        {
            EvnoRaForm f = Helper.OpenForm("12345678");
            Os_DataTable t = Helper.Data(f);
            t.Rows.Add(Helper.Row(t, "Q001_1", "ТОВ «Альфа»", "K151", "01", "T090_1", "60", "Q006_1", "рядок 1\nрядок 2"));
            t.Rows.Add(Helper.Row(t, "Q001_1", "Іваненко Іван", "Q002_8", "", "T090_1", "40"));
            Helper.Get<DateTimePicker>(f, "REPORTDATE").Value = new DateTime(2026, 1, 1);
            Helper.Get<DateTimePicker>(f, "Q007_2").Value = new DateTime(2026, 1, 15);
            Helper.Text(f, "Q001_1", "Петренко Петро");
            Helper.Text(f, "Q002", "vykonavets@example.com");
            // Setting the path field directly avoids the folder prompt; the saved files are then
            // expected straight under m_dir.
            Helper.Set(f, "m_sreportpath", m_dir + Path.DirectorySeparatorChar);
            Assert.IsTrue((bool)Helper.Call(f, "SaveReport"));
            return f;
        }
        private XmlDocument LoadFile(EvnoRaForm f, string name)
        {
            return (XmlDocument)Helper.Call(f, "LoadReportFile", Path.Combine(m_dir, name));
        }

        [Test]
        public void SaveWritesTheThreeFiles()
        {
            EvnoRaForm f = SaveSample();
            // A successful save clears the trailing '*' from the title, which RowEditTests shows
            // appearing after an edit.
            StringAssert.DoesNotEndWith("*", f.Text);
            f.Dispose();
            XmlDocument os1 = new XmlDocument();
            // The file name is the form prefix plus the report date as ddMMyyyy: 01.01.2026 gives
            // OS1_01012026.xml.
            os1.Load(Path.Combine(m_dir, "OS1_01012026.xml"));
            Assert.AreEqual("FOS1", os1.SelectSingleNode("NBUSTATREPORT/HEAD/STATFORM").InnerText);
            Assert.AreEqual("12345678", os1.SelectSingleNode("NBUSTATREPORT/HEAD/EDRPOU").InnerText);
            Assert.AreEqual("01.01.2026", os1.SelectSingleNode("NBUSTATREPORT/HEAD/REPORTDATE").InnerText);
            XmlNodeList data = os1.SelectNodes("NBUSTATREPORT/DATA");
            Assert.AreEqual(2, data.Count);
            // The first child of each DATA row is a row code, here OS1 followed by 0001 for the
            // first row.
            Assert.AreEqual("OS10001", data[0].FirstChild.InnerText);
            Assert.AreEqual("Іваненко Іван", data[1]["Q001_1"].InnerText);
            Assert.IsNotNull(data[1]["Q002_8"]);
            Assert.IsNull(data[0]["T090_1"]);
            XmlDocument os2 = new XmlDocument();
            os2.Load(Path.Combine(m_dir, "OS2_01012026.xml"));
            Assert.AreEqual("OS20001", os2.SelectSingleNode("NBUSTATREPORT/DATA/EKP").InnerText);
            Assert.AreEqual("60", os2.SelectSingleNode("NBUSTATREPORT/DATA/T090_1").InnerText);
            Assert.IsTrue(File.Exists(Path.Combine(m_dir, "OS3_01012026.xml")));
        }

        [Test]
        public void LoadReadsBackWhatWasSaved()
        {
            EvnoRaForm saved = SaveSample();
            EvnoRaForm f = Helper.OpenForm("12345678");
            XmlDocument o3 = LoadFile(f, "OS3_01012026.xml");
            string edrpou = "";
            DateTime reportdate = DateTime.MinValue;
            // GetReportHead returns its results through by-reference parameters, so the args array
            // is read back after the call instead of the local variables.
            object[] args = new object[] { o3, edrpou, reportdate };
            Assert.IsTrue((bool)Helper.Call(f, "GetReportHead", args));
            Assert.AreEqual("12345678", args[1]);
            Assert.AreEqual(new DateTime(2026, 1, 1), args[2]);
            XmlNode data = o3.SelectSingleNode("NBUSTATREPORT/DATA");
            Assert.AreEqual("Петренко Петро", Helper.Call(f, "ReadNodeValue", data, "Q001_1"));
            Assert.AreEqual("vykonavets@example.com", Helper.Call(f, "ReadNodeValue", data, "Q002"));
            Assert.AreEqual("15.01.2026", Helper.Call(f, "ReadNodeValue", data, "Q007_2"));

            Os_DataTable t = Helper.Data(f);
            t.ReadFromXMLNode(LoadFile(f, "OS1_01012026.xml").SelectSingleNode("NBUSTATREPORT"), "OS1", null);
            t.ReadFromXMLNode(LoadFile(f, "OS2_01012026.xml").SelectSingleNode("NBUSTATREPORT"), "OS2", null);
            t.ReadFromXMLNode(LoadFile(f, "missing.xml").SelectSingleNode("NBUSTATREPORT"), "OS2", null);
            // NUnit compares the two row collections element by element.
            Assert.AreEqual(Helper.Data(saved).Rows, t.Rows);
            saved.Dispose();
            f.Dispose();

            // Past the discard prompt, a report of another code goes in without a second prompt.
            EvnoRaForm g = Helper.OpenForm("11111111", "12345678");
            Helper.Text(g, "Q001_1", "Незбережене");
            // ClearLoadedReport must drop the unsaved-changes flag, so the change of code that
            // follows switches m_sedrpou without asking again.
            Helper.Call(g, "ClearLoadedReport");
            Assert.IsFalse(Helper.Get<bool>(g, "m_bchanged"));
            Helper.Get<ComboBoxHelper>(g, "m_cb_edrpou").Value = "12345678";
            Assert.AreEqual("12345678", Helper.Get<string>(g, "m_sedrpou"));
            g.Dispose();
        }

        [Test]
        public void PerCodeSettingsComeBackWithTheirCode()
        {
            // A fresh GUID in every value means settings left over from earlier runs cannot make
            // the assertions pass.
            string mark = Guid.NewGuid().ToString("N");
            EvnoRaForm f = Helper.OpenForm("11111111");
            Helper.Text(f, "NFPNAME", "Перший " + mark);
            Helper.Text(f, "Q001_2_EMAIL", "first@" + mark);
            Helper.Call(f, "SaveConfigData");
            f.Dispose();
            f = Helper.OpenForm("22222222");
            Helper.Text(f, "NFPNAME", "Другий " + mark);
            Helper.Call(f, "SaveConfigData");
            f.Dispose();

            // Opened with both codes, the form shows the first code's settings; selecting index 1
            // must load the second code's.
            EvnoRaForm g = Helper.OpenForm("11111111", "22222222");
            Assert.AreEqual("Перший " + mark, g.Controls["NFPNAME"].Text);
            Assert.AreEqual("first@" + mark, g.Controls["Q001_2_EMAIL"].Text);
            Helper.Get<ComboBox>(g, "EDRPOU").SelectedIndex = 1;
            Assert.AreEqual("Другий " + mark, g.Controls["NFPNAME"].Text);
            // The second code never saved an email, so it must come back empty instead of keeping
            // the first code's value.
            Assert.AreEqual("", g.Controls["Q001_2_EMAIL"].Text);
            g.Dispose();
        }

        [Test]
        public void ValidateFindsEmptyAndLongFieldsAndTheShareTotal()
        {
            EvnoRaForm f = Helper.OpenForm("12345678");
            Os_DataTable t = Helper.Data(f);
            Errors errors;
            // With false an empty report fails with a single message; with true it passes with no
            // errors.
            Assert.IsFalse(t.Validate(out errors, false));
            Assert.AreEqual("Звіт не містить жодного рядка.", errors.ToMessageBoxString());
            Assert.IsTrue(t.Validate(out errors, true));
            Assert.AreEqual(0, errors.Count);

            t.Rows.Add(Helper.Row(t, "T090_1", "100"));
            Assert.IsTrue(t.Validate(out errors, false));
            // Row 2 breaks two rules: the name is empty, and Q002_1 is 11 characters against a
            // limit of 10. The shares 100 + 1 = 101 also exceed 100.
            t.Rows.Add(Helper.Row(t, "Q001_1", "", "Q002_1", "12345678901", "T090_1", "1"));
            Assert.IsFalse(t.Validate(out errors, false));
            // Messages are joined with "\n" and number rows from 1.
            Assert.AreEqual("Рядок 2: не заповнено поле «Повне найменування/ПІБ».\n"
                + "Рядок 2: поле «Поштовий індекс» довше за 10 символів.\n"
                + "Сума відсотків прямої участі всіх осіб (101) перевищує 100.", errors.ToMessageBoxString());
            f.Dispose();
        }
    }
}
