namespace EvnoRa
{
    partial class EvnoRaForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvnoRaForm));
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.Q001_1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Q007_1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.REPORTDATE = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SVFinGridCtrl = new Meldato.Grid.MeldatoGridCtrl();
            this.Q001_2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Q002 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Q001_3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Q003 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Q007_2 = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.othertt = new System.Windows.Forms.ToolTip(this.components);
            this.EDRPOU = new System.Windows.Forms.ComboBox();
            this.btnLics = new System.Windows.Forms.Button();
            this.NFPNAME = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.NFPNAME_R = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Q001_2_AUTH = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Q001_2_EMAIL = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(553, 590);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(188, 23);
            this.btnPrint.TabIndex = 32;
            this.btnPrint.Text = "Зберегти в текстовому вигляді";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(180, 590);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(78, 23);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.Text = "Видалити";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Location = new System.Drawing.Point(96, 590);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(78, 23);
            this.btnEdit.TabIndex = 29;
            this.btnEdit.Text = "Редагувати";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(12, 590);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(78, 23);
            this.btnAdd.TabIndex = 28;
            this.btnAdd.Text = "Додати";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // Q001_1
            // 
            this.Q001_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q001_1.Location = new System.Drawing.Point(333, 107);
            this.Q001_1.Name = "Q001_1";
            this.Q001_1.Size = new System.Drawing.Size(300, 20);
            this.Q001_1.TabIndex = 10;
            this.Q001_1.TextChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(9, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(244, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "ПІБ керівника/уповноваженого представника:";
            // 
            // Q007_1
            // 
            this.Q007_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q007_1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Q007_1.Location = new System.Drawing.Point(333, 314);
            this.Q007_1.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.Q007_1.MinDate = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.Q007_1.Name = "Q007_1";
            this.Q007_1.Size = new System.Drawing.Size(100, 20);
            this.Q007_1.TabIndex = 26;
            this.othertt.SetToolTip(this.Q007_1, "Для даних, які щорічно подаються станом на 01 січня – зазначається 01 січня року, станом на який подаються такі дані");
            this.Q007_1.ValueChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(9, 317);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(289, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Дата змін у складі відомостей про структуру власності:";
            // 
            // REPORTDATE
            // 
            this.REPORTDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.REPORTDATE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.REPORTDATE.Location = new System.Drawing.Point(333, 83);
            this.REPORTDATE.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.REPORTDATE.MinDate = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.REPORTDATE.Name = "REPORTDATE";
            this.REPORTDATE.Size = new System.Drawing.Size(100, 20);
            this.REPORTDATE.TabIndex = 8;
            this.REPORTDATE.ValueChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(9, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Звітна дата:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(9, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(182, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Ідентифікаційний код за ЄДРПОУ:";
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.Location = new System.Drawing.Point(457, 590);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(90, 23);
            this.btnLoad.TabIndex = 31;
            this.btnLoad.Text = "Завантажити";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(747, 590);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 33;
            this.btnSave.Text = "Зберегти";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // SVFinGridCtrl
            // 
            this.SVFinGridCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SVFinGridCtrl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SVFinGridCtrl.Location = new System.Drawing.Point(12, 340);
            this.SVFinGridCtrl.Name = "SVFinGridCtrl";
            this.SVFinGridCtrl.RowKeySelected = "";
            this.SVFinGridCtrl.Size = new System.Drawing.Size(810, 244);
            this.SVFinGridCtrl.TabIndex = 27;
            this.SVFinGridCtrl.RowDoubleClick += new System.EventHandler(this.SVFinGridCtrl_RowDoubleClick);
            this.SVFinGridCtrl.RowSelectionChanged += new System.EventHandler(this.SVFinGridCtrl_RowSelectionChanged);
            this.SVFinGridCtrl.RowDelete += new System.EventHandler(this.SVFinGridCtrl_RowDelete);
            this.SVFinGridCtrl.RowMoveUp += new System.EventHandler(this.SVFinGridCtrl_RowMoveUp);
            this.SVFinGridCtrl.RowMoveDown += new System.EventHandler(this.SVFinGridCtrl_RowMoveDown);
            this.SVFinGridCtrl.RowEdit += new System.EventHandler(this.SVFinGridCtrl_RowEdit);
            this.SVFinGridCtrl.RowAdd += new System.EventHandler(this.SVFinGridCtrl_RowAdd);
            // 
            // Q001_2
            // 
            this.Q001_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q001_2.Location = new System.Drawing.Point(333, 131);
            this.Q001_2.Name = "Q001_2";
            this.Q001_2.Size = new System.Drawing.Size(300, 20);
            this.Q001_2.TabIndex = 12;
            this.Q001_2.TextChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(9, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(297, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Назва посади керівника/уповноваженого представника:";
            // 
            // Q002
            // 
            this.Q002.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q002.Location = new System.Drawing.Point(333, 242);
            this.Q002.Name = "Q002";
            this.Q002.Size = new System.Drawing.Size(300, 20);
            this.Q002.TabIndex = 20;
            this.Q002.TextChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(9, 245);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "E-mail виконавця:";
            // 
            // Q001_3
            // 
            this.Q001_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q001_3.Location = new System.Drawing.Point(333, 216);
            this.Q001_3.Name = "Q001_3";
            this.Q001_3.Size = new System.Drawing.Size(300, 20);
            this.Q001_3.TabIndex = 18;
            this.Q001_3.TextChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(9, 219);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "ПІБ виконавця:";
            // 
            // Q003
            // 
            this.Q003.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q003.Location = new System.Drawing.Point(333, 266);
            this.Q003.Name = "Q003";
            this.Q003.Size = new System.Drawing.Size(300, 20);
            this.Q003.TabIndex = 22;
            this.othertt.SetToolTip(this.Q003, "Зазначається з кодом країни, населеного пункту");
            this.Q003.TextChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(9, 269);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(187, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Телефон із кодами країни та міста:";
            // 
            // Q007_2
            // 
            this.Q007_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q007_2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Q007_2.Location = new System.Drawing.Point(333, 290);
            this.Q007_2.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.Q007_2.MinDate = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.Q007_2.Name = "Q007_2";
            this.Q007_2.Size = new System.Drawing.Size(100, 20);
            this.Q007_2.TabIndex = 24;
            this.Q007_2.ValueChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(9, 293);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(323, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Дата підписання відомостей про осіб, які мають частку участі:";
            // 
            // EDRPOU
            // 
            this.EDRPOU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EDRPOU.DropDownWidth = 700;
            this.EDRPOU.FormattingEnabled = true;
            this.EDRPOU.Location = new System.Drawing.Point(333, 11);
            this.EDRPOU.Name = "EDRPOU";
            this.EDRPOU.Size = new System.Drawing.Size(100, 21);
            this.EDRPOU.TabIndex = 1;
            this.EDRPOU.SelectedIndexChanged += new System.EventHandler(this.EDRPOU_SelectedIndexChanged);
            // 
            // btnLics
            // 
            this.btnLics.Location = new System.Drawing.Point(439, 10);
            this.btnLics.Name = "btnLics";
            this.btnLics.Size = new System.Drawing.Size(194, 22);
            this.btnLics.TabIndex = 2;
            this.btnLics.Text = "Управління ліцензіями";
            this.btnLics.UseVisualStyleBackColor = true;
            this.btnLics.Click += new System.EventHandler(this.btnLics_Click);
            // 
            // NFPNAME
            // 
            this.NFPNAME.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NFPNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NFPNAME.Location = new System.Drawing.Point(333, 35);
            this.NFPNAME.Name = "NFPNAME";
            this.NFPNAME.Size = new System.Drawing.Size(489, 20);
            this.NFPNAME.TabIndex = 4;
            this.NFPNAME.TextChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(9, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(232, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Найменування надавача фінансових послуг:";
            // 
            // NFPNAME_R
            // 
            this.NFPNAME_R.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NFPNAME_R.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NFPNAME_R.Location = new System.Drawing.Point(333, 59);
            this.NFPNAME_R.Name = "NFPNAME_R";
            this.NFPNAME_R.Size = new System.Drawing.Size(489, 20);
            this.NFPNAME_R.TabIndex = 6;
            this.NFPNAME_R.TextChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(9, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(189, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Найменування у родовому відмінку:";
            // 
            // Q001_2_AUTH
            // 
            this.Q001_2_AUTH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q001_2_AUTH.Location = new System.Drawing.Point(333, 155);
            this.Q001_2_AUTH.Name = "Q001_2_AUTH";
            this.Q001_2_AUTH.Size = new System.Drawing.Size(300, 20);
            this.Q001_2_AUTH.TabIndex = 14;
            this.Q001_2_AUTH.TextChanged += new System.EventHandler(this.Q001_1_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(9, 158);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(318, 26);
            this.label12.TabIndex = 13;
            this.label12.Text = "Реквізити документа, на підставі якого діє керівник / уповноважений представник:";
            // 
            // Q001_2_EMAIL
            // 
            this.Q001_2_EMAIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q001_2_EMAIL.Location = new System.Drawing.Point(333, 192);
            this.Q001_2_EMAIL.Name = "Q001_2_EMAIL";
            this.Q001_2_EMAIL.Size = new System.Drawing.Size(300, 20);
            this.Q001_2_EMAIL.TabIndex = 16;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(9, 195);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(254, 13);
            this.label13.TabIndex = 15;
            this.label13.Text = "E-mail керівника/уповноваженого представника:";
            // 
            // EvnoRaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 621);
            this.Controls.Add(this.Q001_2_EMAIL);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Q001_2_AUTH);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.NFPNAME_R);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.NFPNAME);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnLics);
            this.Controls.Add(this.EDRPOU);
            this.Controls.Add(this.Q007_2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Q003);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Q002);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Q001_3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Q001_2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.Q001_1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Q007_1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.REPORTDATE);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.SVFinGridCtrl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(660, 660);
            this.Name = "EvnoRaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Структура власності надавача фінансових послуг";
            this.Load += new System.EventHandler(this.EvnoRaForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EvnoRaForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox Q001_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker Q007_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker REPORTDATE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private Meldato.Grid.MeldatoGridCtrl SVFinGridCtrl;
        private System.Windows.Forms.TextBox Q001_2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Q002;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Q001_3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Q003;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker Q007_2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolTip othertt;
        private System.Windows.Forms.ComboBox EDRPOU;
        private System.Windows.Forms.Button btnLics;
        private System.Windows.Forms.TextBox NFPNAME;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox NFPNAME_R;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Q001_2_AUTH;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Q001_2_EMAIL;
        private System.Windows.Forms.Label label13;
    }
}
