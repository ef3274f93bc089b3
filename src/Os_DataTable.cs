using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace EvnoRa
{
    /// <summary>
    /// The report's rows, each a value for every schema field, kept as the text that goes into the
    /// XML. Row keys are the 1-based row numbers.
    /// </summary>
    class Os_DataTable
    {
        private Dictionary<string, Os_DataField> m_template = new Dictionary<string, Os_DataField>();
        private List<Dictionary<string, string>> m_rows = new List<Dictionary<string, string>>();

        public Dictionary<string, Os_DataField> TemplateRow
        {
            get
            {
                return m_template;
            }
        }
        public List<Dictionary<string, string>> Rows
        {
            get
            {
                return m_rows;
            }
        }

        /// <summary>
        /// Reads the fields from the schema, one "field" element each.
        /// </summary>
        public void InitializeNewTable(XmlDocument schema)
        {
            m_template.Clear();
            foreach (XmlNode n in schema.DocumentElement.SelectNodes("field"))
            {
                Os_DataField f = new Os_DataField();
                f.Name = Misc.ToStringSafe(n.Attributes["name"]);
                f.Description = Misc.ToStringSafe(n.Attributes["description"]);
                f.Type = Misc.ToStringSafe(n.Attributes["type"]);
                f.MaxLength = Misc.ToInt32Safe(Misc.ToStringSafe(n.Attributes["length"]));
                f.Required = (Misc.ToStringSafe(n.Attributes["required"]) == "1");
                f.Form = Misc.ToStringSafe(n.Attributes["form"]);
                m_template.Add(f.Name, f);
            }
            m_rows.Clear();
        }
        public void Clear()
        {
            m_rows.Clear();
        }
        /// <summary>
        /// Code to text from the code list of that name in the references resource.
        /// </summary>
        public Dictionary<string, string> GetTranslatorTable(string name)
        {
            ReferenceValue rv = new ReferenceValue();
            rv.LoadReferenceValues(name);
            return rv.Items;
        }
        /// <summary>
        /// The rows as the grid and the printouts show them: a coded field as its text, and the
        /// row key under "row".
        /// </summary>
        public List<Dictionary<string, string>> GetTableViewData()
        {
            Dictionary<string, Dictionary<string, string>> tables = new Dictionary<string, Dictionary<string, string>>();
            foreach (Os_DataField f in m_template.Values)
            {
                if (f.Type == "code")
                {
                    tables.Add(f.Name, GetTranslatorTable(f.Name));
                }
            }
            List<Dictionary<string, string>> view = new List<Dictionary<string, string>>();
            for (int i = 0; i < m_rows.Count; i++)
            {
                Dictionary<string, string> v = new Dictionary<string, string>(m_rows[i]);
                foreach (KeyValuePair<string, Dictionary<string, string>> t in tables)
                {
                    string text;
                    if (t.Value.TryGetValue(v[t.Key], out text))
                    {
                        v[t.Key] = text;
                    }
                }
                v["row"] = (i + 1).ToString();
                view.Add(v);
            }
            return view;
        }
        public bool DeleteRow(int row)
        {
            if (row < 1 || row > m_rows.Count)
            {
                return false;
            }
            m_rows.RemoveAt(row - 1);
            return true;
        }
        /// <summary>
        /// Returns the row's new 0-based index, or -1 when it can't move.
        /// </summary>
        public int RowMoveUp(int row)
        {
            return SwapRows(row - 1, row - 2);
        }
        public int RowMoveDown(int row)
        {
            return SwapRows(row - 1, row);
        }
        private int SwapRows(int from, int to)
        {
            if (from < 0 || from >= m_rows.Count || to < 0 || to >= m_rows.Count)
            {
                return -1;
            }
            Dictionary<string, string> r = m_rows[from];
            m_rows[from] = m_rows[to];
            m_rows[to] = r;
            return to;
        }
        /// <summary>
        /// Appends a DATA element per row to root: EKP, then the fields that go to the file form
        /// (OS1 or OS2). ns is the namespace of the new elements, null for none.
        /// </summary>
        public void SaveAsXMLNode(XmlNode root, string form, string ns)
        {
            XmlDocument doc = root.OwnerDocument;
            foreach (Dictionary<string, string> r in m_rows)
            {
                XmlNode data = root.AppendChild(doc.CreateElement("DATA", ns));
                data.AppendChild(doc.CreateElement("EKP", ns)).InnerText = form + "0001";
                foreach (Os_DataField f in m_template.Values)
                {
                    if (f.Form != form)
                    {
                        continue;
                    }
                    XmlNode e = data.AppendChild(doc.CreateElement(f.Name, ns));
                    // An empty value gets an empty element, as EvnoRaForm.CreateNode writes it.
                    if (r[f.Name] != "")
                    {
                        e.InnerText = r[f.Name];
                    }
                }
            }
        }
        /// <summary>
        /// The n-th DATA element fills row n, which is created when missing. A null root reads
        /// nothing. ns is null at every call, so the plain DATA elements are read.
        /// </summary>
        public void ReadFromXMLNode(XmlNode root, string form, string ns)
        {
            if (root == null)
            {
                return;
            }
            int i = 0;
            foreach (XmlNode data in root.SelectNodes("DATA"))
            {
                if (i == m_rows.Count)
                {
                    Dictionary<string, string> r = new Dictionary<string, string>();
                    foreach (string name in m_template.Keys)
                    {
                        r.Add(name, "");
                    }
                    m_rows.Add(r);
                }
                foreach (Os_DataField f in m_template.Values)
                {
                    if (f.Form == form)
                    {
                        XmlElement e = data[f.Name];
                        m_rows[i][f.Name] = (e == null) ? "" : e.InnerText;
                    }
                }
                i++;
            }
        }
        /// <summary>
        /// errors is never null. An empty table is an error unless ballowempty is true. Returns
        /// true when nothing was found.
        /// </summary>
        public bool Validate(out Errors errors, bool ballowempty)
        {
            errors = new Errors();
            if (m_rows.Count == 0 && !ballowempty)
            {
                errors.Add(new Error(EvnoRaRes.str_err_no_records));
            }
            decimal total = 0;
            for (int i = 0; i < m_rows.Count; i++)
            {
                string srow = string.Format(EvnoRaRes.str_err_row, i + 1);
                foreach (Os_DataField f in m_template.Values)
                {
                    string v = m_rows[i][f.Name];
                    if (f.Required && v == "")
                    {
                        errors.Add(new Error(srow + string.Format(EvnoRaRes.str_err_string_empty_field, f.Description)));
                    }
                    if (f.MaxLength > 0 && v.Length > f.MaxLength)
                    {
                        errors.Add(new Error(srow + string.Format(EvnoRaRes.str_err_string_field_length, f.Description, f.MaxLength)));
                    }
                }
                decimal d;
                decimal.TryParse(m_rows[i]["T090_1"], NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                total += d;
            }
            if (total > 100)
            {
                errors.Add(new Error(string.Format(EvnoRaRes.str_err_part_tot_field, total)));
            }
            return (errors.Count == 0);
        }
        /// <summary>
        /// Replaces each %NAME% in the template with the value of that name, written as RTF text.
        /// A placeholder with no value stays as it is.
        /// </summary>
        public string FillTemplate(string template, Dictionary<string, string> values)
        {
            return Regex.Replace(template, @"%(\w+)%", delegate(Match m)
            {
                string v;
                if (!values.TryGetValue(m.Groups[1].Value, out v))
                {
                    return m.Value;
                }
                return v.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}").Replace("\r\n", @"\line ").Replace("\n", @"\line ");
            });
        }
        /// <summary>
        /// Table 1 (%ROWS%) holds the rows' persons, table 2 (%ROWST2%) their shares.
        /// </summary>
        public void GeneratePrintDod2(Stream strm, Dictionary<string, string> values)
        {
            List<Dictionary<string, string>> rows = GetTableViewData();
            string doc = FillTemplate(EvnoRaRes.print_dod2, values);
            doc = doc.Replace("%ROWS%", FillRows(EvnoRaRes.print_dod2_row, rows));
            doc = doc.Replace("%ROWST2%", FillRows(EvnoRaRes.print_dod2_rowt2, rows));
            WriteDoc(strm, doc);
        }
        public void GeneratePrintDod3(Stream strm, Dictionary<string, string> values)
        {
            string doc = FillTemplate(EvnoRaRes.print_dod3, values);
            WriteDoc(strm, doc.Replace("%ROWS%", FillRows(EvnoRaRes.print_dod3_row, GetTableViewData())));
        }
        private string FillRows(string template, List<Dictionary<string, string>> rows)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Dictionary<string, string> r in rows)
            {
                sb.Append(FillTemplate(template, r));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Windows-1251, as the templates declare. The stream stays open for the caller.
        /// </summary>
        private void WriteDoc(Stream strm, string doc)
        {
            StreamWriter swriter = new StreamWriter(strm, Encoding.GetEncoding(1251));
            swriter.Write(doc);
            swriter.Flush();
        }
    }
}
