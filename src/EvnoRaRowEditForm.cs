/*
 * Runs a dialog that edits one row through labelled inputs. On Load it fills the K021 hint map,
 * runs the base form's load, attaches the OK and numeric-key handlers, and fills the four
 * drop-downs from translator tables. These helpers are registered by name and handed to LoadData
 * together with Row. It then applies the K151 rule once. Changing K021 updates tooltips and may
 * prefill Q029. Changing K151 turns the four document inputs on or off. FormClosed detaches what
 * Load attached.
 */
using System;

namespace EvnoRa
{
    internal class EvnoRaRowEditForm : RowEditFormBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.TextBox Q006_1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Q003;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Q001_1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox H005;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox K020;
        private System.Windows.Forms.TextBox T090_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Q002_1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox K021;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Q029;
        private System.Windows.Forms.ComboBox K151;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox H003;
        private System.Windows.Forms.CheckBox H004;
        private System.Windows.Forms.ComboBox K040;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Q002_2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Q002_3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Q002_5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Q002_4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox Q002_7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Q002_6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Q002_8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox Q006_2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox T090_2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker Q007;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox Q001_3;
        private System.Windows.Forms.Label label22;

        /// <summary>
        /// Hint texts keyed by K021 value; the K021 handler looks up the selected value here to
        /// build the K020 tooltip.
        /// </summary>
        private ReferenceValue m_k021rv = new ReferenceValue();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, with the three tooltips owned by components so Dispose releases
        /// them. CancelBtn has a DialogResult and is the CancelButton, so it closes the dialog by
        /// itself. OKBtn has no DialogResult, so what OK does depends on the OKBtn_Click handler
        /// attached in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvnoRaRowEditForm));
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.Q006_1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Q003 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Q001_1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.H005 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.K020 = new System.Windows.Forms.TextBox();
            this.T090_1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Q002_1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.K021 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Q029 = new System.Windows.Forms.TextBox();
            this.K151 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.H003 = new System.Windows.Forms.CheckBox();
            this.H004 = new System.Windows.Forms.CheckBox();
            this.K040 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Q002_2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Q002_3 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Q002_5 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Q002_4 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Q002_7 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Q002_6 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Q002_8 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Q006_2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.T090_2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Q007 = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.Q001_3 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.K021tt = new System.Windows.Forms.ToolTip(this.components);
            this.othertt = new System.Windows.Forms.ToolTip(this.components);
            this.K020tt = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.Location = new System.Drawing.Point(611, 586);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 46;
            this.OKBtn.Text = "ОК";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(692, 586);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 47;
            this.CancelBtn.Text = "Відмінити";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // Q006_1
            // 
            this.Q006_1.AcceptsReturn = true;
            this.Q006_1.AcceptsTab = true;
            this.Q006_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q006_1.Location = new System.Drawing.Point(266, 377);
            this.Q006_1.Multiline = true;
            this.Q006_1.Name = "Q006_1";
            this.Q006_1.Size = new System.Drawing.Size(501, 40);
            this.Q006_1.TabIndex = 31;
            this.othertt.SetToolTip(this.Q006_1, resources.GetString("Q006_1.ToolTip"));
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(13, 380);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(248, 37);
            this.label10.TabIndex = 30;
            this.label10.Text = "Стислий опис взаємозв\'язків особи з НФП та власниками істотної участі:";
            // 
            // Q003
            // 
            this.Q003.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q003.Location = new System.Drawing.Point(265, 513);
            this.Q003.Name = "Q003";
            this.Q003.Size = new System.Drawing.Size(144, 20);
            this.Q003.TabIndex = 41;
            this.othertt.SetToolTip(this.Q003, resources.GetString("Q003.ToolTip"));
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(13, 516);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(248, 30);
            this.label11.TabIndex = 40;
            this.label11.Text = "Серія та номер документа, що посвідчує фізичну особу:";
            // 
            // Q001_1
            // 
            this.Q001_1.Location = new System.Drawing.Point(266, 98);
            this.Q001_1.Multiline = true;
            this.Q001_1.Name = "Q001_1";
            this.Q001_1.Size = new System.Drawing.Size(501, 20);
            this.Q001_1.TabIndex = 7;
            this.othertt.SetToolTip(this.Q001_1, resources.GetString("Q001_1.ToolTip"));
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(13, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(239, 16);
            this.label9.TabIndex = 6;
            this.label9.Text = "Повне найменування/ПІБ:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(232, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Ідентифікаційний/реєстраційний код/номер:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(13, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(239, 27);
            this.label6.TabIndex = 4;
            this.label6.Text = "Ідентифікаційний/реєстраційний код/номер особи, як у підтверджувальних документах" +
    ":";
            // 
            // H005
            // 
            this.H005.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.H005.FormattingEnabled = true;
            this.H005.Location = new System.Drawing.Point(265, 489);
            this.H005.Name = "H005";
            this.H005.Size = new System.Drawing.Size(143, 21);
            this.H005.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 492);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "Код виду документа:";
            // 
            // K020
            // 
            this.K020.Location = new System.Drawing.Point(266, 36);
            this.K020.Name = "K020";
            this.K020.Size = new System.Drawing.Size(142, 20);
            this.K020.TabIndex = 3;
            // 
            // T090_1
            // 
            this.T090_1.Location = new System.Drawing.Point(266, 465);
            this.T090_1.Name = "T090_1";
            this.T090_1.Size = new System.Drawing.Size(143, 20);
            this.T090_1.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 468);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Відсоток прямої участі особи:";
            // 
            // Q002_1
            // 
            this.Q002_1.Location = new System.Drawing.Point(266, 195);
            this.Q002_1.Name = "Q002_1";
            this.Q002_1.Size = new System.Drawing.Size(142, 20);
            this.Q002_1.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 198);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Поштовий індекс:";
            // 
            // K021
            // 
            this.K021.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.K021.DropDownWidth = 1000;
            this.K021.FormattingEnabled = true;
            this.K021.Location = new System.Drawing.Point(265, 12);
            this.K021.Name = "K021";
            this.K021.Size = new System.Drawing.Size(500, 21);
            this.K021.TabIndex = 1;
            this.K021.SelectedValueChanged += new System.EventHandler(this.K021_SelectedValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Ознака коду особи:";
            // 
            // Q029
            // 
            this.Q029.Location = new System.Drawing.Point(266, 60);
            this.Q029.Name = "Q029";
            this.Q029.Size = new System.Drawing.Size(142, 20);
            this.Q029.TabIndex = 5;
            this.othertt.SetToolTip(this.Q029, resources.GetString("Q029.ToolTip"));
            // 
            // K151
            // 
            this.K151.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.K151.DropDownWidth = 700;
            this.K151.FormattingEnabled = true;
            this.K151.Location = new System.Drawing.Point(266, 122);
            this.K151.Name = "K151";
            this.K151.Size = new System.Drawing.Size(500, 21);
            this.K151.TabIndex = 9;
            this.K151.SelectedValueChanged += new System.EventHandler(this.K151_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Код типу особи:";
            // 
            // H003
            // 
            this.H003.AutoSize = true;
            this.H003.Location = new System.Drawing.Point(266, 150);
            this.H003.Name = "H003";
            this.H003.Size = new System.Drawing.Size(166, 17);
            this.H003.TabIndex = 10;
            this.H003.Text = "Код ознаки ключової особи";
            this.H003.UseVisualStyleBackColor = true;
            // 
            // H004
            // 
            this.H004.AutoSize = true;
            this.H004.Location = new System.Drawing.Point(266, 172);
            this.H004.Name = "H004";
            this.H004.Size = new System.Drawing.Size(273, 17);
            this.H004.TabIndex = 11;
            this.H004.Text = "Код ознаки чи є особа власником істотної участі";
            this.H004.UseVisualStyleBackColor = true;
            // 
            // K040
            // 
            this.K040.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.K040.FormattingEnabled = true;
            this.K040.Location = new System.Drawing.Point(266, 219);
            this.K040.Name = "K040";
            this.K040.Size = new System.Drawing.Size(299, 21);
            this.K040.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 222);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Країна місцезнаходження:";
            // 
            // Q002_2
            // 
            this.Q002_2.Location = new System.Drawing.Point(266, 243);
            this.Q002_2.Name = "Q002_2";
            this.Q002_2.Size = new System.Drawing.Size(299, 20);
            this.Q002_2.TabIndex = 17;
            this.othertt.SetToolTip(this.Q002_2, resources.GetString("Q002_2.ToolTip"));
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(13, 246);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(247, 29);
            this.label7.TabIndex = 16;
            this.label7.Text = "Тип (місто, село та ін.) та назва населеного пункту:";
            // 
            // Q002_3
            // 
            this.Q002_3.Location = new System.Drawing.Point(266, 281);
            this.Q002_3.Name = "Q002_3";
            this.Q002_3.Size = new System.Drawing.Size(299, 20);
            this.Q002_3.TabIndex = 19;
            this.othertt.SetToolTip(this.Q002_3, "Зазначається українською мовою лише для осіб, адреса місцезнаходження/місця прож" +
        "ивання яких знаходиться за межами України, в інших випадках не заповнюється");
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(13, 284);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(249, 26);
            this.label13.TabIndex = 18;
            this.label13.Text = "Транслітерація українською мовою назви населеного пункту:";
            // 
            // Q002_5
            // 
            this.Q002_5.Location = new System.Drawing.Point(266, 339);
            this.Q002_5.Name = "Q002_5";
            this.Q002_5.Size = new System.Drawing.Size(299, 20);
            this.Q002_5.TabIndex = 23;
            this.othertt.SetToolTip(this.Q002_5, "Вказується для осіб, адреса місцезнаходження/місця проживання яких знаходиться з" +
        "а межами України, в інших випадках не заповнюється");
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(13, 342);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(249, 30);
            this.label14.TabIndex = 22;
            this.label14.Text = "Транслітерація українською мовою типу та назви вулиці:";
            // 
            // Q002_4
            // 
            this.Q002_4.Location = new System.Drawing.Point(266, 315);
            this.Q002_4.Name = "Q002_4";
            this.Q002_4.Size = new System.Drawing.Size(299, 20);
            this.Q002_4.TabIndex = 21;
            this.othertt.SetToolTip(this.Q002_4, resources.GetString("Q002_4.ToolTip"));
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 318);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(232, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Тип (вулиця, бульвар, та ін.) та назва вулиці:";
            // 
            // Q002_7
            // 
            this.Q002_7.Location = new System.Drawing.Point(707, 315);
            this.Q002_7.Name = "Q002_7";
            this.Q002_7.Size = new System.Drawing.Size(60, 20);
            this.Q002_7.TabIndex = 27;
            this.othertt.SetToolTip(this.Q002_7, "Зазначається за наявності");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(575, 318);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Номер корпусу:";
            // 
            // Q002_6
            // 
            this.Q002_6.Location = new System.Drawing.Point(707, 281);
            this.Q002_6.Name = "Q002_6";
            this.Q002_6.Size = new System.Drawing.Size(60, 20);
            this.Q002_6.TabIndex = 25;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(575, 284);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 13);
            this.label17.TabIndex = 24;
            this.label17.Text = "Номер будинку:";
            // 
            // Q002_8
            // 
            this.Q002_8.Location = new System.Drawing.Point(707, 339);
            this.Q002_8.Name = "Q002_8";
            this.Q002_8.Size = new System.Drawing.Size(60, 20);
            this.Q002_8.TabIndex = 29;
            this.othertt.SetToolTip(this.Q002_8, "Зазначається за наявності");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(575, 342);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(126, 13);
            this.label18.TabIndex = 28;
            this.label18.Text = "Номер офісу/квартири:";
            // 
            // Q006_2
            // 
            this.Q006_2.AcceptsReturn = true;
            this.Q006_2.AcceptsTab = true;
            this.Q006_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q006_2.Location = new System.Drawing.Point(266, 421);
            this.Q006_2.Multiline = true;
            this.Q006_2.Name = "Q006_2";
            this.Q006_2.Size = new System.Drawing.Size(501, 40);
            this.Q006_2.TabIndex = 33;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(13, 424);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(247, 31);
            this.label19.TabIndex = 32;
            this.label19.Text = "Розрахунок опосередкованої участі особи, яка є остаточним ключовим учасником НФП" +
    ":";
            // 
            // T090_2
            // 
            this.T090_2.Location = new System.Drawing.Point(625, 465);
            this.T090_2.Name = "T090_2";
            this.T090_2.Size = new System.Drawing.Size(142, 20);
            this.T090_2.TabIndex = 37;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(439, 468);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(176, 13);
            this.label20.TabIndex = 36;
            this.label20.Text = "Відсоток опосередкованої участі:";
            // 
            // Q007
            // 
            this.Q007.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q007.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Q007.Location = new System.Drawing.Point(625, 513);
            this.Q007.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.Q007.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.Q007.Name = "Q007";
            this.Q007.Size = new System.Drawing.Size(100, 20);
            this.Q007.TabIndex = 43;
            this.Q007.Value = new System.DateTime(2021, 7, 18, 21, 17, 43, 0);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(439, 516);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(180, 30);
            this.label21.TabIndex = 42;
            this.label21.Text = "Дата видачі документа фізичної особи:";
            // 
            // Q001_3
            // 
            this.Q001_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Q001_3.Location = new System.Drawing.Point(265, 551);
            this.Q001_3.Name = "Q001_3";
            this.Q001_3.Size = new System.Drawing.Size(502, 20);
            this.Q001_3.TabIndex = 45;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(13, 554);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(248, 30);
            this.label22.TabIndex = 44;
            this.label22.Text = "Повне найменування органу, який видав документ фізичної особи:";
            // 
            // K021tt
            // 
            this.K021tt.AutomaticDelay = 100;
            this.K021tt.AutoPopDelay = 10000;
            this.K021tt.InitialDelay = 100;
            this.K021tt.ReshowDelay = 20;
            // 
            // othertt
            // 
            this.othertt.AutomaticDelay = 100;
            this.othertt.AutoPopDelay = 10000;
            this.othertt.InitialDelay = 100;
            this.othertt.ReshowDelay = 20;
            // 
            // K020tt
            // 
            this.K020tt.AutomaticDelay = 100;
            this.K020tt.AutoPopDelay = 10000;
            this.K020tt.InitialDelay = 100;
            this.K020tt.ReshowDelay = 20;
            // 
            // EvnoRaRowEditForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(779, 621);
            this.Controls.Add(this.Q001_3);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.Q007);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.T090_2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.Q006_2);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.Q002_8);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.Q002_7);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Q002_6);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.Q002_5);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Q002_4);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Q002_3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Q002_2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.K040);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.H004);
            this.Controls.Add(this.H003);
            this.Controls.Add(this.K151);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Q029);
            this.Controls.Add(this.K021);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Q006_1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Q003);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Q001_1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.H005);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.K020);
            this.Controls.Add(this.T090_1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Q002_1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EvnoRaRowEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Структура власності надавача фінансових послуг";
            this.Load += new System.EventHandler(this.EvnoRaRowEditForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EvnoRaRowEditForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public EvnoRaRowEditForm()
        {
            InitializeComponent();
        }

        private void EvnoRaRowEditForm_Load(object sender, EventArgs e)
        {
            // Filled before any combo is loaded, so the K021 handler finds entries if a selection
            // change fires during the loading below.
            m_k021rv.LoadReferenceValues("K021_hints");

            RowEditFormBase_Form_Load(sender, e);

            // Attached here rather than in InitializeComponent, and detached again in FormClosed.
            OKBtn.Click += new System.EventHandler(OKBtn_Click);
            T090_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DoubleEdit_KeyPress);
            T090_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DoubleEdit_KeyPress);

            ComboBoxHelpers c = new ComboBoxHelpers();
            
            // The K021 and K151 helpers are kept in fields because the change handlers read their
            // Value; the K040 and H005 helpers are needed only while loading.
            m_cb_k021 = new ComboBoxHelper(K021);
            m_cb_k021.LoadData(Data.GetTranslatorTable("K021"));
            c.Add("K021", m_cb_k021);
            
            m_cb_k151 = new ComboBoxHelper(K151);
            m_cb_k151.LoadData(Data.GetTranslatorTable("K151"));
            c.Add("K151", m_cb_k151);

            ComboBoxHelper cb_k040 = new ComboBoxHelper(K040);
            cb_k040.LoadData(Data.GetTranslatorTable("K040"));
            c.Add("K040", cb_k040);
            
            ComboBoxHelper cb_h005 = new ComboBoxHelper(H005);
            cb_h005.LoadData(Data.GetTranslatorTable("H005"));
            c.Add("H005", cb_h005);

            LoadData(Row, c);

            // Applied once after LoadData so the enabled state and clearing match the loaded K151
            // value before any user edit.
            K151_SelectedValueChanged(sender, e);
        }

        private void EvnoRaRowEditForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Removal with new delegate instances works because delegates compare equal by target
            // and method.
            OKBtn.Click -= new System.EventHandler(OKBtn_Click);
            T090_1.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(DoubleEdit_KeyPress);
            T090_2.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(DoubleEdit_KeyPress);
        }

        private void K021_SelectedValueChanged(object sender, EventArgs e)
        {
            K021tt.SetToolTip(K021, K021.Text);

            // The dictionary indexer throws KeyNotFoundException when the selected K021 value has
            // no hint entry, so every K021 value needs an entry.
            this.K020tt.SetToolTip(this.K020, this.m_k021rv.Items[this.m_cb_k021.Value]);
            
            // Only these five values write the fixed text; any other value leaves Q029 as it was.
            if((m_cb_k021.Value == "9") ||
               (m_cb_k021.Value == "C") ||
               (m_cb_k021.Value == "E") ||
               (m_cb_k021.Value == "H") ||
               (m_cb_k021.Value == "I"))
            {
                Q029.Text = "відсутній";
            }
        }
        protected ComboBoxHelper m_cb_k151;
        private void K151_SelectedValueChanged(object sender, EventArgs e)
        {
            // All four inputs are enabled only when the value is "04"; an empty selection also
            // disables them.
            H005.Enabled = (m_cb_k151.Value == "04");
            Q003.Enabled = (m_cb_k151.Value == "04");
            Q007.Enabled = (m_cb_k151.Value == "04");
            Q001_3.Enabled = (m_cb_k151.Value == "04");
            // Q007 is not cleared, since a DateTimePicker always holds a date.
            if (m_cb_k151.Value != "04")
            {
                H005.SelectedIndex = -1;
                Q003.Text = "";
                Q001_3.Text = "";
            }
        }
        protected ComboBoxHelper m_cb_k021;
        private System.Windows.Forms.ToolTip K021tt;
        private System.Windows.Forms.ToolTip othertt;
        private System.Windows.Forms.ToolTip K020tt;

    }
}
