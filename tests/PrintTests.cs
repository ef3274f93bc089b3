/*
 * Checks the three printed appendices, which are RTF text. Appendix 1 is built by FillTemplate
 * from a template resource, while appendices 2 and 3 are written into memory streams and decoded
 * as code page 1251. All three are checked for balanced braces, the header values and the absence
 * of any leftover percent sign. A second test pins down how FillTemplate escapes a value and what
 * it does with a nested or unknown placeholder.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using NUnit.Framework;

namespace EvnoRa.Tests
{
    [TestFixture]
    public class PrintTests
    {
        /// <summary>
        /// Reads the whole buffer with ToArray, so the stream position left by the writer does not
        /// matter; code page 1251 matches the \ansicpg1251 header that AssertBalanced requires.
        /// </summary>
        private static string Decode(MemoryStream m)
        {
            return Encoding.GetEncoding(1251).GetString(m.ToArray());
        }
        /// <summary>
        /// Brace depth must never drop below zero and must end at zero, so every group that opens
        /// also closes.
        /// </summary>
        private static void AssertBalanced(string rtf)
        {
            int depth = 0;
            for (int i = 0; i < rtf.Length; i++)
            {
                // A backslash escapes the next character, so \{, \} and \\ are skipped and not
                // counted; for "{\{}" the depth goes 1, the escaped brace is skipped, and then 0.
                if (rtf[i] == '\\')
                {
                    i++;
                    continue;
                }
                depth += (rtf[i] == '{') ? 1 : (rtf[i] == '}') ? -1 : 0;
                Assert.GreaterOrEqual(depth, 0);
            }
            Assert.AreEqual(0, depth);
            StringAssert.StartsWith(@"{\rtf1\ansi\ansicpg1251", rtf);
        }

        [Test]
        public void PrintWritesTheThreeAppendices()
        {
            EvnoRaForm f = Helper.OpenForm("12345678");
            Os_DataTable t = Helper.Data(f);
            t.Rows.Add(Helper.Row(t, "Q001_1", "ТОВ «Альфа»", "K151", "01", "T090_1", "60.25", "Q006_1", "Пряма участь"));
            t.Rows.Add(Helper.Row(t, "Q001_1", "Іваненко Іван", "T090_1", "39.75", "Q006_2", "40 * 1"));
            Dictionary<string, string> head = new Dictionary<string, string>();
            head.Add("NFPNAME", "ТОВ «Ґудзик» {фінанси}");
            head.Add("NFPNAME_R", "ТОВ «Ґудзика»");
            head.Add("REPORTDATE", "01.01.2026");
            head.Add("Q001_1", "Петренко Петро");
            head.Add("Q001_2", "Директор");
            head.Add("Q001_2_AUTH", "Статут");
            head.Add("Q001_2_EMAIL", "dir@example.com");
            head.Add("Q001_3", "Сидоренко Ольга");
            head.Add("Q002", "vyk@example.com");
            head.Add("Q003", "+380441234567");
            head.Add("Q007_2", "15.01.2026");

            string dod1 = t.FillTemplate(EvnoRaRes.print_dod1, head);
            MemoryStream m2 = new MemoryStream();
            t.GeneratePrintDod2(m2, head);
            MemoryStream m3 = new MemoryStream();
            t.GeneratePrintDod3(m3, head);
            string dod2 = Decode(m2);
            string dod3 = Decode(m3);

            foreach (string doc in new string[] { dod1, dod2, dod3 })
            {
                AssertBalanced(doc);
                StringAssert.Contains("ТОВ «Ґудзика»", doc);
                StringAssert.Contains("01.01.2026", doc);
                StringAssert.Contains("Петренко Петро", doc);
                // A stray percent sign would mean a template placeholder that had no value in
                // head.
                StringAssert.DoesNotContain("%", doc);
            }
            foreach (string k in head.Keys)
            {
                // Filling a lone placeholder gives the escaped form of that value, so this checks
                // that each header value appears in appendix 1 as RTF text; k is passed as the
                // failure message.
                StringAssert.Contains(t.FillTemplate("%" + k + "%", head), dod1, k);
            }
            StringAssert.Contains(@"ТОВ «Ґудзик» \{фінанси\}", dod1);
            // Several of these texts are in neither the rows nor head, so GeneratePrintDod2 must
            // produce them itself.
            foreach (string v in new string[] { "ТОВ «Альфа»", "Іваненко Іван", "Юридична особа", "Фізична особа", "Україна", "60.25", "39.75" })
            {
                StringAssert.Contains(v, dod2);
            }
            foreach (string v in new string[] { "ТОВ «Альфа»", "Іваненко Іван", "Пряма участь", "40 * 1" })
            {
                StringAssert.Contains(v, dod3);
            }
            f.Dispose();
        }

        [Test]
        public void PlaceholdersAreFilledEverywhereAsRtfText()
        {
            Os_DataTable t = new Os_DataTable();
            Dictionary<string, string> v = new Dictionary<string, string>();
            v.Add("A", @"a{b}\c" + "\r\nd");
            v.Add("B", "%A%");
            // Tracing the result: the value of A has its braces and backslash escaped, and its
            // CRLF becomes \line. The template's own braces stay as they are. %B% yields the
            // literal %A% and is not filled a second time. %C% has no key and is left unchanged.
            Assert.AreEqual(@"{a\{b\}\\c\line d|a\{b\}\\c\line d|%A%|%C%}", t.FillTemplate("{%A%|%A%|%B%|%C%}", v));
        }
    }
}
