/*
 * Edits one report per licensed code and stores it as three XML files. The code combo lists codes
 * from valid licenses. Choosing a code clears the form, restores four per-code fields from
 * configuration and reloads the grid from the row table in m_data, which the row editor dialog
 * changes in place. m_bchanged tracks unsaved edits through a shared change handler, and switching
 * code, loading a report and closing the form each ask to save first. Saving writes OS1 and OS2
 * from the row table and OS3 from the scalar fields, loading reads them back by swapping the
 * file-name prefix, and printing renders three RTF files and opens them.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Xml;

namespace EvnoRa
{
    public partial class EvnoRaForm : Form
    {
        /// <summary>
        /// License source for the code list and for the license check done when a report is loaded;
        /// btnLics reopens its manager.
        /// </summary>
        private Meldato.Licensing   m_lics = new Meldato.Licensing();
        /// <summary>
        /// Row table behind the grid: the row editor, the XML read and write, validation and
        /// printing all work on this single instance.
        /// </summary>
        private Os_DataTable      m_data;

        /// <summary>
        /// Set while the grid is being refilled, so the selection events that the refill raises do
        /// not update the buttons halfway through.
        /// </summary>
        private bool              m_bloading;
        /// <summary>
        /// Unsaved-edit flag: the shared change handler sets it, and a successful save or load
        /// clears it. SaveReportBeforeClosing reads it.
        /// </summary>
        private bool              m_bchanged;
        /// <summary>
        /// Mutes the shared change handler while ClearLoadedReport empties the fields.
        /// </summary>
        private bool              m_bclearing;
        /// <summary>
        /// Re-entrancy guard used when EDRPOU_SelectedIndexChanged puts the previous code back into
        /// the combo.
        /// </summary>
        private bool              m_bedrpouchanging;
        /// <summary>
        /// Folder of the last loaded or saved report. Once SaveReport or LoadReport sets it, it
        /// ends with a backslash, and it is empty after a clear.
        /// </summary>
        private string            m_sreportpath;
        /// <summary>
        /// Code whose data the form currently shows; it starts empty, so the first selection never
        /// triggers a save prompt.
        /// </summary>
        private string            m_sedrpou = "";
        /// <summary>
        /// Wrapper around the EDRPOU combo; its Value is the selected code, or empty when nothing
        /// is selected.
        /// </summary>
        private ComboBoxHelper    m_cb_edrpou;
        
        public EvnoRaForm()
        {
            // The form starts with no unsaved edits. m_data exists before InitializeComponent, so
            // any handler the designer code raises finds it.
            m_bchanged = false;
            m_bloading = false;
            m_lics.ECSoftType = "velvanor";
            m_lics.HideInvalid = true;
            m_data = new Os_DataTable();
            InitializeComponent();
        }
        /// <summary>
        /// m_cb_edrpou must be created before LoadEdrpouList, which fills it. Selecting the first
        /// code there can raise the combo's change event before the grid has columns, and LoadData
        /// skips the grid refill in that case.
        /// </summary>
        private void EvnoRaForm_Load(object sender, EventArgs e)
        {
            ComboBoxHelpers comboBoxHelpers = new ComboBoxHelpers();
            m_cb_edrpou = new ComboBoxHelper(this.EDRPOU);
            LoadEdrpouList();
            comboBoxHelpers.Add("EDRPOU", this.m_cb_edrpou);

            XmlDocument ossvfinXml = new XmlDocument();
            // The table layout comes from the embedded resource, and it must be initialized before
            // the grid columns are named from its template row.
            ossvfinXml.LoadXml(EvnoRaRes.osobl);
            m_data.InitializeNewTable(ossvfinXml);

            Table_o_Form_Style tStyle = new Table_o_Form_Style();
            Meldato.Grid.MeldatoGridColumn[] cols = tStyle.GetColumnsDesription();
            // A column whose header is blank takes the Description of the template field with the
            // same name; a column with no matching field keeps its blank header.
            for (int i = 0; i < cols.Length; i++)
            {
                if (cols[i].Header == "" && m_data.TemplateRow.ContainsKey(cols[i].Name))
                {
                    cols[i].Header = m_data.TemplateRow[cols[i].Name].Description;
                }
            }
            this.SVFinGridCtrl.Initialize(cols, true);
            // These two handlers are called by hand so the button states and the code-dependent
            // data are applied once the grid is ready.
            SVFinGridCtrl_RowSelectionChanged(sender, e);
            EDRPOU_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// Builds the combo entries from valid licenses only, with each code as both key and text,
        /// and then selects the first entry when there is one. If no license is valid, nothing is
        /// selected, and the buttons stay disabled through EDRPOU_SelectedIndexChanged.
        /// </summary>
        internal void LoadEdrpouList()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            Meldato.LicenseItems i = m_lics.GetAvailableLicences();
            foreach (KeyValuePair<string, Meldato.LicenseItem> p in i)
            {
                if (p.Value.Valid)
                {
                    d.Add(p.Value.Edrpou, p.Value.Edrpou);
                }
            }

            m_cb_edrpou.LoadData(d);
            if (d.Count > 0)
            {
                this.EDRPOU.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// A code counts as licensed when the license lookup returns an item whose ID is nonzero.
        /// </summary>
        internal bool IsLicensedEdrpou(string edrpou)
        {
            Meldato.LicenseItem i = m_lics.GetAvailableLicense(edrpou);	
            return (i.ID != 0);
        }
        /// <summary>
        /// Refills the grid from m_data only after Initialize has created the columns. Selection
        /// events are muted during the refill, and the button states are then recomputed once for
        /// the final selection.
        /// </summary>
        internal void LoadData()
        {
            if (this.SVFinGridCtrl.Grid.ColumnCount > 0)
            {
                m_bloading = true;
                this.SVFinGridCtrl.LoadData(m_data.GetTableViewData());
                m_bloading = false;
                SVFinGridCtrl_RowSelectionChanged(this, new EventArgs());
            }
        }
        /// <summary>
        /// Edit and Delete need a selected row; an empty RowKeySelected means that no row is
        /// selected.
        /// </summary>
        private void SVFinGridCtrl_RowSelectionChanged(object sender, EventArgs e)
        {
            if (m_bloading)
            {
                return;
            }
            this.btnEdit.Enabled = (this.SVFinGridCtrl.RowKeySelected != "");
            this.btnDelete.Enabled = (this.SVFinGridCtrl.RowKeySelected != "");
        }
        /// <summary>
        /// Row -1 tells the editor to add a new row. After OK, the grid is reloaded and the report
        /// is marked changed; after Cancel, nothing is touched.
        /// </summary>
        private void SVFinGridCtrl_RowAdd(object sender, EventArgs e)
        {
            EvnoRaRowEditForm f = new EvnoRaRowEditForm();
            f.Data = m_data;
            f.Row = -1;
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadData();
                Q001_1_TextChanged(sender, e); 
            }
        }
        /// <summary>
        /// The row key is parsed as an integer and handed to m_data. The grid is reloaded and the
        /// report marked changed only when the user confirms and DeleteRow reports success.
        /// </summary>
        private void SVFinGridCtrl_RowDelete(object sender, EventArgs e)
        {
            if (SVFinGridCtrl.RowKeySelected == "")
            {
                return;
            }
            if (MessageBox.Show(EvnoRaRes.str_delete_question, EvnoRaRes.str_message_box_title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (m_data.DeleteRow(Misc.ToInt32Safe(SVFinGridCtrl.RowKeySelected)))
                {
                    LoadData();
                    Q001_1_TextChanged(sender, e);
                }
            }
        }
        private void SVFinGridCtrl_RowDoubleClick(object sender, EventArgs e)
        {
            SVFinGridCtrl_RowEdit(sender, e);
        }
        /// <summary>
        /// Opens the editor on the selected row's key. With no selection it returns before creating
        /// the dialog.
        /// </summary>
        private void SVFinGridCtrl_RowEdit(object sender, EventArgs e)
        {
            int row_tag = -1;
            if (SVFinGridCtrl.RowKeySelected == "")
            {
                return;
            }
            row_tag = Misc.ToInt32Safe(SVFinGridCtrl.RowKeySelected); 
            EvnoRaRowEditForm f = new EvnoRaRowEditForm();
            f.Data = m_data;
            f.Row = row_tag;
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadData();
                Q001_1_TextChanged(sender, e);
            }
        }
        
        /// <summary>
        /// A returned index of -1 means the row did not move, and the grid and the change flag are
        /// then left alone. Otherwise the row at the new index is selected and the grid reloaded.
        /// </summary>
        private void SVFinGridCtrl_RowMoveDown(object sender, EventArgs e)
        {
            int newidx = m_data.RowMoveDown(Misc.ToInt32Safe(SVFinGridCtrl.RowKeySelected));
            if (newidx != -1)
            {
                this.SVFinGridCtrl.Grid.Rows[newidx].Selected = true;
                LoadData();
                Q001_1_TextChanged(sender, e);
            }  
        }
        /// <summary>
        /// Mirror of RowMoveDown: -1 from RowMoveUp leaves everything as it was.
        /// </summary>
        private void SVFinGridCtrl_RowMoveUp(object sender, EventArgs e)
        {
            int newidx = m_data.RowMoveUp(Misc.ToInt32Safe(SVFinGridCtrl.RowKeySelected));
            if (newidx != -1)
            {
                this.SVFinGridCtrl.Grid.Rows[newidx].Selected = true;
                LoadData();
                Q001_1_TextChanged(sender, e);
            }
        }

        /// <summary>
        /// The caption is rebuilt from its base text each time, so at most one asterisk marks
        /// unsaved edits.
        /// </summary>
        private void UpdateCaption()
        {
            this.Text = "Структура власності надавача фінансових послуг";
            if (m_bchanged)
            {
                this.Text += "*";
            }
        }

        /// <summary>
        /// Shared change handler, wired to the text, date and code fields and also called after
        /// each row operation; it only marks the report changed and refreshes the caption.
        /// </summary>
        private void Q001_1_TextChanged(object sender, EventArgs e)
        {
            if (m_bclearing)
            {
                return;
            }
            m_bchanged = true;
            UpdateCaption();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SVFinGridCtrl_RowAdd(sender, e);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SVFinGridCtrl_RowEdit(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            SVFinGridCtrl_RowDelete(sender, e);
        }
        /// <summary>
        /// Unsaved edits are offered for saving first; Cancel, or a save that stops without
        /// writing, aborts the load.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (!SaveReportBeforeClosing())
            {
                return;
            }
            LoadReport();
        }
        /// <summary>
        /// Reads the three files that belong together from the chosen file's folder. The first
        /// three characters of the name are swapped for each prefix, so picking OS2_x.xml reads
        /// OS1_x.xml, OS2_x.xml and OS3_x.xml. This matches the names that GetOSFilename writes.
        /// </summary>
        private bool LoadReport()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.CheckPathExists = true;
            dlg.Filter = EvnoRaRes.str_stg_file_filter;
            dlg.FilterIndex = 0;
            dlg.Title = EvnoRaRes.str_stg_open_file_title;
            dlg.InitialDirectory = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            string spath = System.IO.Path.GetDirectoryName(dlg.FileName);
            string sname = System.IO.Path.GetFileName(dlg.FileName);
            string sshortname = sname.Substring(0, 3);
            string s1name = (sshortname == "OS1") ? sname : "OS1" + sname.Substring(3);
            string s2name = (sshortname == "OS2") ? sname : "OS2" + sname.Substring(3);
            string s3name = (sshortname == "OS3") ? sname : "OS3" + sname.Substring(3);
            // A trailing backslash is added so that folder and file name can be joined by plain
            // concatenation.
            if (!spath.EndsWith(@"\"))
            {
                spath += @"\";
            }
            XmlDocument o1xml = LoadReportFile(spath + s1name);
            XmlDocument o2xml = LoadReportFile(spath + s2name);
            XmlDocument o3xml = LoadReportFile(spath + s3name);
            string edrpou = "";
            DateTime reportdate = REPORTDATE.MinDate;
            // The code and report date come from the first file whose header can be read, tried in
            // the order OS3, OS1, OS2. A missing file yields an empty document whose header lookup
            // fails, so the next file is tried.
            if (o3xml == null || !GetReportHead(o3xml, ref edrpou, ref reportdate))
            {
                if (o1xml == null || !GetReportHead(o1xml, ref edrpou, ref reportdate))
                {
                    if (o2xml == null || !GetReportHead(o2xml, ref edrpou, ref reportdate))
                    {
                        MessageBox.Show(EvnoRaRes.str_err_something_wrong_with_report, EvnoRaRes.str_message_box_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            // The report is rejected before anything on the form is cleared, so the current data
            // survives a failed load.
            if (!IsLicensedEdrpou(edrpou))
            {
                MessageBox.Show(EvnoRaRes.str_err_not_licensed, EvnoRaRes.str_message_box_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The fields are cleared, the code and date set, and the per-code fields restored from
            // configuration before the file contents are applied on top of them.
            ClearLoadedReport();
            m_cb_edrpou.Value = edrpou;
            REPORTDATE.Value = reportdate;
            LoadConfigData();
            if (o3xml != null)
            {
                XmlNode o3_node = o3xml.SelectSingleNode("NBUSTATREPORT");
                if (o3_node != null)
                {
                    XmlNode cnode = o3_node.SelectSingleNode("DATA");
                    if (cnode != null)
                    {
                        Q001_1.Text = ReadNodeValue(cnode, "Q001_1");
                        Q001_2.Text = ReadNodeValue(cnode, "Q001_2");
                        Q001_3.Text = ReadNodeValue(cnode, "Q001_3");
                        Q002.Text   = ReadNodeValue(cnode, "Q002");
                        Q003.Text   = ReadNodeValue(cnode, "Q003");
                        // An empty date element leaves the picker at the value that
                        // ClearLoadedReport gave it.
                        string t = ReadNodeValue(cnode, "Q007_2");
                        if (t != "")
                        {
                            Q007_2.Value = Misc.ToDateTimeSafe(t);
                        }
                        t = ReadNodeValue(cnode, "Q007_1");
                        if (t != "")
                        {
                            Q007_1.Value = Misc.ToDateTimeSafe(t);
                        }
                    }
               }  
            }
            edrpou = "";
            reportdate = System.DateTime.MinValue;
            if (o1xml != null)
            {
                XmlNode o1node = o1xml.SelectSingleNode("NBUSTATREPORT");
                // Rows for OS1 and OS2 are both read into the same table, each under its own
                // section name.
                m_data.ReadFromXMLNode(o1node, "OS1", null);
            }
            edrpou = "";
            reportdate = System.DateTime.MinValue;
            if (o2xml != null)
            {
                XmlNode o2node = o2xml.SelectSingleNode("NBUSTATREPORT");
                m_data.ReadFromXMLNode(o2node, "OS2", null);
            }
            // Setting the fields above fired the change handler, so the flag is cleared only after
            // everything has been applied.
            m_sreportpath = spath;
            LoadData();
            m_bchanged = false;
            UpdateCaption();
            return true;
        }
        /// <summary>
        /// Returns an empty document when the file does not exist, and null only when the file
        /// exists but cannot be parsed; the parse error is shown to the user first. External
        /// resolution is off, so references inside the file are not fetched.
        /// </summary>
        private XmlDocument LoadReportFile(string xmlpath)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            if (System.IO.File.Exists(xmlpath))
            {
                try
                {
                    xdoc.Load(xmlpath);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, EvnoRaRes.str_message_box_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            return xdoc;
        }
        /// <summary>
        /// Fails when the root or the HEAD element is missing. A missing code or date element still
        /// succeeds, and then yields an empty code and whatever ToDateTimeSafe returns for an empty
        /// string.
        /// </summary>
        private bool GetReportHead(XmlDocument doc, ref string edrpou, ref DateTime reportdate)
        {
            XmlNode onode = doc.SelectSingleNode("NBUSTATREPORT");
            if (onode == null)
            {
                return false;
            }
            XmlNode head = onode.SelectSingleNode("HEAD");
            if (head == null)
            {
                return false;
            }
            edrpou = ReadNodeValue(head, "EDRPOU");
            reportdate = Misc.ToDateTimeSafe(ReadNodeValue(head, "REPORTDATE"));
            return true;
        }
        /// <summary>
        /// Resets every report field and the rows. The change handler is muted meanwhile, so
        /// clearing does not set m_bchanged, and the emptied report counts as unchanged.
        /// </summary>
        private void ClearLoadedReport()
        {
            m_bchanged = false;
            m_bclearing = true;
            m_sreportpath = "";
            this.NFPNAME.Text = "";
            this.REPORTDATE.Value = System.DateTime.Now;
            this.Q001_1.Text = "";
            this.Q001_2.Text = "";
            this.Q001_3.Text = "";
            this.Q002.Text = "";
            this.Q003.Text = "";
            this.Q007_1.Value = System.DateTime.Now;
            this.Q007_2.Value = System.DateTime.Now;
            m_data.Clear();
            m_bclearing = false;
        }
        /// <summary>
        /// The four fields that are not saved in the report files are stored under keys made of the
        /// code plus a field suffix. With no code selected, nothing is stored.
        /// </summary>
        private void SaveConfigData()
        {
            if (this.m_cb_edrpou.Value == "")
            {
                return;
            }
            Meldato.Configuration.SetConfigValue(true, m_cb_edrpou.Value + "_NFPNAME", NFPNAME.Text);
            Meldato.Configuration.SetConfigValue(true, m_cb_edrpou.Value + "_NFPNAME_R", NFPNAME_R.Text);
            Meldato.Configuration.SetConfigValue(true, m_cb_edrpou.Value + "_Q001_2_AUTH", Q001_2_AUTH.Text);
            Meldato.Configuration.SetConfigValue(true, m_cb_edrpou.Value + "_Q001_2_EMAIL", Q001_2_EMAIL.Text);
        }
        /// <summary>
        /// Counterpart of SaveConfigData: it reads the same four keys for the selected code, and
        /// does nothing when no code is selected.
        /// </summary>
        private void LoadConfigData()
        {
            if (this.m_cb_edrpou.Value == "")
            {
                return;
            }
            this.NFPNAME.Text = Meldato.Configuration.GetConfigValue(true, m_cb_edrpou.Value + "_NFPNAME");
            this.NFPNAME_R.Text = Meldato.Configuration.GetConfigValue(true, m_cb_edrpou.Value + "_NFPNAME_R");
            this.Q001_2_AUTH.Text = Meldato.Configuration.GetConfigValue(true, m_cb_edrpou.Value + "_Q001_2_AUTH");
            this.Q001_2_EMAIL.Text = Meldato.Configuration.GetConfigValue(true, m_cb_edrpou.Value + "_Q001_2_EMAIL");
        }
        /// <summary>
        /// Returns the value of the element's first child, so an element written empty by
        /// CreateNode reads back as an empty string. A null parent or a missing element also gives
        /// an empty string.
        /// </summary>
        private string ReadNodeValue(XmlNode parentnode, string nodename)
        {
            if (parentnode == null)
            {
                return "";
            }
            XmlNode node = parentnode.SelectSingleNode(nodename);
            if (node == null)
            {
                return "";
            }
            if (node.ChildNodes.Count == 0)
            {
                return "";
            }
            return node.ChildNodes[0].Value;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            MessageBox.Show(EvnoRaRes.str_print_warning, EvnoRaRes.str_message_box_title, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Output goes to the report folder, or to the directory named by the Temp environment
            // variable when that folder does not exist.
            string spath = this.m_sreportpath;
            if (!Directory.Exists(spath))
            {
                spath = Environment.GetEnvironmentVariable("Temp");
            }
            if (!spath.EndsWith(@"\"))
            {
                spath += @"\";
            }
            // The file stem is the code, or "velvanor" when no code is selected.
            string sname = (this.m_cb_edrpou.Value == "") ? "velvanor" : this.m_cb_edrpou.Value;
            
            string sfname1 = "";
            string sfname2 = "";
            string sfname3 = "";
            // Each of the three outputs gets its own file, and OpenFileStream supplies a numbered
            // variant when a name cannot be opened.
            FileStream strm1 = OpenFileStream(spath, sname, "dod1", ref sfname1);
            FileStream strm2 = OpenFileStream(spath, sname, "dod2", ref sfname2);
            FileStream strm3 = OpenFileStream(spath, sname, "dod3", ref sfname3);


            Dictionary<string, string> data_collection = new Dictionary<string, string>();
            data_collection.Add("NFPNAME_R", this.NFPNAME_R.Text);
            data_collection.Add("REPORTDATE", this.REPORTDATE.Value.ToString("dd.MM.yyyy"));
            data_collection.Add("Q001_2", this.Q001_2.Text);
            data_collection.Add("Q001_2_AUTH", this.Q001_2_AUTH.Text);
            data_collection.Add("Q001_1", this.Q001_1.Text);
            data_collection.Add("Q007_2", this.Q007_2.Text);
            data_collection.Add("Q001_3", this.Q001_3.Text);
            data_collection.Add("Q003", this.Q003.Text);
            data_collection.Add("Q002", this.Q002.Text);
            data_collection.Add("NFPNAME", this.NFPNAME.Text);
            data_collection.Add("Q001_2_EMAIL", this.Q001_2_EMAIL.Text);

            // Заполнение дод1
            StreamWriter swriter = new StreamWriter(strm1, Encoding.GetEncoding(1251));
            string doc = m_data.FillTemplate(EvnoRaRes.print_dod1, data_collection);
            swriter.Write(doc);
            // The writer itself is never closed, so Flush must run before strm1 is disposed, or
            // buffered text would be lost.
            swriter.Flush();

            // Заполнение дод2
            m_data.GeneratePrintDod2(strm2, data_collection);

            // Заполнение дод3
            m_data.GeneratePrintDod3(strm3, data_collection);
            

            // The streams are closed before the files are opened, so the viewer does not find them
            // still held by this process.
            strm1.Dispose();
            strm2.Dispose();
            strm3.Dispose();

            RunDoc(sfname1);
            RunDoc(sfname2);
            RunDoc(sfname3);
        }
        /// <summary>
        /// Tries sdir + sname + "_" + ssuffix + ".rtf" first and then adds "_1", "_2" and so on,
        /// moving to the next number whenever the file cannot be created. For example, the second
        /// try for dod1 is name_dod1_1.rtf. sfname receives the name that was finally opened.
        /// </summary>
        private FileStream OpenFileStream(string sdir, string sname, string ssuffix, ref string sfname)
        {
            int i = 1;
            FileStream strm;
            for (; ; )
            {
                string fname = sdir + sname + "_" + ssuffix + ".rtf";
                if (i > 1)
                {
                    fname = sdir + sname + "_" + ssuffix + "_" + (i - 1) + ".rtf";
                }
                try
                {
                    strm = new FileStream(fname, FileMode.Create);
                }
                catch (Exception)
                {
                    i++;
                    continue;
                }
                sfname = fname;
                break;
            }
            return strm;
        }
        /// <summary>
        /// Opens the file through the shell with its associated program.
        /// </summary>
        private void RunDoc(string spath)
        {
            ProcessStartInfo p = new ProcessStartInfo();
            p.FileName = spath;
            p.UseShellExecute = true;
            p.Verb = "open";
            p.WindowStyle = ProcessWindowStyle.Normal;
            Process.Start(p);
            
        }
        /// <summary>
        /// Writes the report only when ValidateData returns true.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateData())
            {
                SaveReport();
            }
        }
        /// <summary>
        /// Returns false when the user abandons the folder choice or the overwrite question. The
        /// existence check looks only at the OS3 file for the current report date: Yes overwrites,
        /// No asks for another folder, Cancel stops. On success all three files are written, the
        /// per-code configuration is stored and the change flag is cleared.
        /// </summary>
        private bool SaveReport()
        {
            if (m_sreportpath == "" || (!Directory.Exists(m_sreportpath)))
            {
                string s = SelectFolder(m_sreportpath);
                if (s == "")
                {
                    return false;
                }
                m_sreportpath = s;
            }
            if (System.IO.File.Exists(m_sreportpath + GetOSFilename("OS3")))
            {
                DialogResult d = MessageBox.Show(EvnoRaRes.str_stg_report_exists, EvnoRaRes.str_message_box_title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (d == DialogResult.Cancel)
                {
                    return false;
                }
                if (d == DialogResult.No)
                {
                    string s = SelectFolder(m_sreportpath);
                    if (s == "")
                    {
                        return false;
                    }
                    m_sreportpath = s;
                }
            }
            if (!m_sreportpath.EndsWith(@"\"))
            {
                m_sreportpath += @"\";
            }

            // The three files share one name pattern that differs only in its prefix, which is
            // what lets LoadReport find the set again.
            XmlDocument xdoc = GetReportOs1Xml();
            xdoc.Save(m_sreportpath + GetOSFilename("OS1"));

            xdoc = GetReportOs2Xml();
            xdoc.Save(m_sreportpath + GetOSFilename("OS2"));

            xdoc = GetReportOs3Xml();
            xdoc.Save(m_sreportpath + GetOSFilename("OS3"));

            SaveConfigData();
            m_bchanged = false;
            UpdateCaption();
            return true;
        }
        /// <summary>
        /// Builds the OS1 document: a UTF-8 declaration, then NBUSTATREPORT with a HEAD of form id,
        /// code and report date, followed by the OS1 rows that m_data writes.
        /// </summary>
        private XmlDocument GetReportOs1Xml()
        {
            XmlDocument o1xml = new XmlDocument();
            System.Xml.XmlDeclaration xmlDeclaration = o1xml.CreateXmlDeclaration("1.0", "UTF-8", "yes");

            // The document has no root yet, so the declaration becomes its first node, and the
            // root appended later follows it.
            o1xml.InsertBefore(xmlDeclaration, o1xml.DocumentElement);
            XmlNode onode = o1xml.CreateElement(null, "NBUSTATREPORT", null);
            XmlNode head = CreateNode(onode, "HEAD", null);
            CreateNode(head, "STATFORM", "FOS1");
            CreateNode(head, "EDRPOU", m_cb_edrpou.Value);
            CreateNode(head, "REPORTDATE", REPORTDATE.Value.ToString("dd.MM.yyyy"));
            m_data.SaveAsXMLNode(onode, "OS1", null);
            o1xml.AppendChild(onode);
            return o1xml;
        }
        /// <summary>
        /// Same layout as the OS1 document, with form id FOS2 and the OS2 rows.
        /// </summary>
        private XmlDocument GetReportOs2Xml()
        {
            XmlDocument o2xml = new XmlDocument();
            System.Xml.XmlDeclaration xmlDeclaration = o2xml.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            o2xml.InsertBefore(xmlDeclaration, o2xml.DocumentElement);
            XmlNode onode = o2xml.CreateElement(null, "NBUSTATREPORT", null);
            XmlNode head = CreateNode(onode, "HEAD", null);
            CreateNode(head, "STATFORM", "FOS2");
            CreateNode(head, "EDRPOU", m_cb_edrpou.Value);
            CreateNode(head, "REPORTDATE", REPORTDATE.Value.ToString("dd.MM.yyyy"));
            m_data.SaveAsXMLNode(onode, "OS2", null);
            o2xml.AppendChild(onode);
            return o2xml;
        }
        /// <summary>
        /// Same header as the OS1 document, but its DATA element holds the single-value fields as
        /// text, with the dates in dd.MM.yyyy form; LoadReport reads them back from here.
        /// </summary>
        private XmlDocument GetReportOs3Xml()
        {
            XmlDocument o3xml = new XmlDocument();
            System.Xml.XmlDeclaration xmlDeclaration = o3xml.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            o3xml.InsertBefore(xmlDeclaration, o3xml.DocumentElement);
            XmlNode onode = o3xml.CreateElement(null, "NBUSTATREPORT", null);
            XmlNode head = CreateNode(onode, "HEAD", null);
            CreateNode(head, "STATFORM", "FOS3");
            CreateNode(head, "EDRPOU", m_cb_edrpou.Value);
            CreateNode(head, "REPORTDATE", REPORTDATE.Value.ToString("dd.MM.yyyy"));

            XmlNode data3 = CreateNode(onode, "DATA", null);
            CreateNode(data3, "EKP", "OS30001");
            CreateNode(data3, "Q001_1", Q001_1.Text);
            CreateNode(data3, "Q001_2", Q001_2.Text);
            CreateNode(data3, "Q001_3", Q001_3.Text);
            CreateNode(data3, "Q002", Q002.Text);
            CreateNode(data3, "Q003", Q003.Text);
            CreateNode(data3, "Q007_2", Q007_2.Value.ToString("dd.MM.yyyy"));
            CreateNode(data3, "Q007_1", Q007_1.Value.ToString("dd.MM.yyyy"));
            o3xml.AppendChild(onode);
            return o3xml;
        }
        /// <summary>
        /// Appends an element named name to node and returns it. A null or empty value leaves the
        /// element without a text child.
        /// </summary>
        private XmlNode CreateNode(XmlNode node, string name, string value)
        {
            XmlNode inode = node.OwnerDocument.CreateNode(XmlNodeType.Element, name, null);
            if (value != null && value != "")
            {
                XmlNode vnode = node.OwnerDocument.CreateNode(XmlNodeType.Text, null, null);
                vnode.Value = value;
                inode.AppendChild(vnode);
            }
            node.AppendChild(inode);
            return inode;
        }
        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is cancelled or the path
        /// does not exist. A starting folder is preselected only when it exists.
        /// </summary>
        private string SelectFolder(string s)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (s != "" && System.IO.Directory.Exists(s))
            {
                dlg.SelectedPath = s;
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.SelectedPath != "" && System.IO.Directory.Exists(dlg.SelectedPath))
                {
                    return dlg.SelectedPath;
                }    
            }    
            return "";
        }

        /// <summary>
        /// The name is the upper-cased prefix, an underscore, the report date as ddMMyyyy and .xml;
        /// "os3" with a report date gives OS3_ followed by eight digits and .xml.
        /// </summary>
        private string GetOSFilename(string ostype)
        {
            return ostype.ToUpper() + "_" + REPORTDATE.Value.ToString("ddMMyyyy") + ".xml";
        }
        /// <summary>
        /// Collects the table's own errors and then adds one for each empty required field,
        /// starting from the list that Validate returned.
        /// </summary>
        private bool ValidateData()
        {
            Errors errors;
            bool bret = m_data.Validate(out errors, false);
            if (m_cb_edrpou.Value == "")
            {
                errors.Add(new Error(EvnoRaRes.str_err_string_empty_field_edrpou));
            }
            if (this.REPORTDATE.Value == System.DateTime.MinValue)
            {
                errors.Add(new Error(EvnoRaRes.str_err_string_empty_field_reportdate));
            }
            if (Q001_1.Text == "")
            {
                errors.Add(new Error(EvnoRaRes.str_err_string_empty_field_q001_1));
            }
            if (Q001_2.Text == "")
            {
                errors.Add(new Error(EvnoRaRes.str_err_string_empty_field_q001_2));
            }
            if (Q001_3.Text == "")
            {
                errors.Add(new Error(EvnoRaRes.str_err_string_empty_field_q001_3));
            }
            if (Q003.Text == "")
            {
                errors.Add(new Error(EvnoRaRes.str_err_string_empty_field_q003));
            }
            if (Q007_2.Value == System.DateTime.MinValue)
            {
                errors.Add(new Error(EvnoRaRes.str_err_string_empty_field_q007_2));
            }
            if (Q007_1.Value == System.DateTime.MinValue)
            {
                errors.Add(new Error(EvnoRaRes.str_err_string_empty_field_q007_1));
            }
            // The result is true only if the table validated and every required field is filled.
            bret = bret &&
                    m_cb_edrpou.Value != "" &&
                    Q001_1.Text != "" &&
                    Q001_2.Text != "" &&
                    Q001_3.Text != "" &&
                    Q003.Text != "" &&
                    REPORTDATE.Value != System.DateTime.MinValue &&
                    Q007_1.Value != System.DateTime.MinValue &&
                    Q007_2.Value != System.DateTime.MinValue;
            if (!bret)
            {
                DialogResult result = MessageBox.Show(errors.ToMessageBoxString() + "\n\n" + EvnoRaRes.str_continue_question, EvnoRaRes.str_message_box_title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns true when the caller may drop the current report: there are no unsaved edits,
        /// the user chose No, or the user chose Yes and SaveReport wrote the files. Cancel, or a
        /// save that does not complete, returns false.
        /// </summary>
        private bool SaveReportBeforeClosing()
        {
            if (!m_bchanged)
            {
                return true;
            }
            DialogResult dlgr = MessageBox.Show(EvnoRaRes.str_question_save_report, EvnoRaRes.str_message_box_title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (dlgr)
            {
                case DialogResult.No:	return true;
                case DialogResult.Yes:	return SaveReport();
                case DialogResult.Cancel:
                    return false;

            }
            return false;
        }
        /// <summary>
        /// Closing is cancelled whenever the save prompt does not clear the way.
        /// </summary>
        private void EvnoRaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!SaveReportBeforeClosing())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The code list is rebuilt after the license manager returns, so license changes show up
        /// in the combo.
        /// </summary>
        private void btnLics_Click(object sender, EventArgs e)
        {
            m_lics.ShowLicenseManager();
            LoadEdrpouList();
        }

        /// <summary>
        /// Ignores the event while the previous code is being put back, and also when the same
        /// nonempty code is selected again.
        /// </summary>
        private void EDRPOU_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bedrpouchanging || ((this.m_cb_edrpou.Value == this.m_sedrpou) && (this.m_cb_edrpou.Value != "")))
            {
                return;
            }
            // If unsaved edits are not resolved, the combo is set back to the previous code with
            // the guard raised, so that event returns at once. Otherwise the new code is adopted:
            // the form is cleared, its configuration loaded, the grid refilled and the report
            // marked unchanged.
            if (this.m_sedrpou != "" && !SaveReportBeforeClosing())
            {
                this.m_bedrpouchanging = true;
                this.m_cb_edrpou.Value = this.m_sedrpou;
                this.m_bedrpouchanging = false;
            }
            else
            {
                this.m_sedrpou = m_cb_edrpou.Value;
                ClearLoadedReport();
                LoadConfigData();
                LoadData();
                m_bchanged = false;
                UpdateCaption();
            }
            
            // Every action button except the license button needs a selected code, so all of them
            // are disabled while the combo is empty.
            this.btnPrint.Enabled  = (m_cb_edrpou.Value != "");
            this.btnSave.Enabled = (m_cb_edrpou.Value != "");
            this.btnLoad.Enabled = (m_cb_edrpou.Value != "");
            this.btnAdd.Enabled = (m_cb_edrpou.Value != "");
            this.btnEdit.Enabled = (m_cb_edrpou.Value != "");
            this.btnDelete.Enabled = (m_cb_edrpou.Value != "");
        }
    }
}
