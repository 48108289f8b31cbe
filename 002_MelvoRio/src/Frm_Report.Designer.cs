namespace MelvoRio
{
    partial class Frm_Report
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
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.lbl1 = new System.Windows.Forms.Label();
            this.pnl_Top = new Panel1();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_Export = new System.Windows.Forms.Button();
            this.lbl_EndDate = new System.Windows.Forms.Label();
            this.lbl_BeginDate = new System.Windows.Forms.Label();
            this.dtp_BeginDate = new System.Windows.Forms.DateTimePicker();
            this.dtp_EndDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_floder = new System.Windows.Forms.Button();
            this.btn_selectField = new System.Windows.Forms.Button();
            this.chk_Delete = new System.Windows.Forms.CheckBox();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_Receive = new System.Windows.Forms.Button();
            this.lb_savepath = new System.Windows.Forms.Label();
            this.lb_field = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_Monday = new System.Windows.Forms.CheckBox();
            this.cb_Tuesday = new System.Windows.Forms.CheckBox();
            this.cb_Wednesday = new System.Windows.Forms.CheckBox();
            this.cbb_minitues = new System.Windows.Forms.ComboBox();
            this.btn_AutoExport = new System.Windows.Forms.Button();
            this.cb_Thursday = new System.Windows.Forms.CheckBox();
            this.cbb_days = new System.Windows.Forms.ComboBox();
            this.cbb_hour = new System.Windows.Forms.ComboBox();
            this.cb_Friday = new System.Windows.Forms.CheckBox();
            this.cb_Sunday = new System.Windows.Forms.CheckBox();
            this.cb_Saturday = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_Minutes = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_Hour = new System.Windows.Forms.Label();
            this.pnl_Bottom = new Panel1();
            this.pnl_Center = new Panel1();
            this.lbl_EndDate1 = new System.Windows.Forms.Label();
            this.lbl_To = new System.Windows.Forms.Label();
            this.lbl_BeginDate1 = new System.Windows.Forms.Label();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.pnl_Top.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnl_Center.SuspendLayout();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(0, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(723, 36);
            this.lbl1.TabIndex = 20;
            this.lbl1.Text = "Report";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Top
            // 
            this.pnl_Top.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_Top.Controls.Add(this.groupBox2);
            this.pnl_Top.Controls.Add(this.label2);
            this.pnl_Top.Controls.Add(this.label1);
            this.pnl_Top.Controls.Add(this.btn_floder);
            this.pnl_Top.Controls.Add(this.btn_selectField);
            this.pnl_Top.Controls.Add(this.chk_Delete);
            this.pnl_Top.Controls.Add(this.btn_Exit);
            this.pnl_Top.Controls.Add(this.btn_Print);
            this.pnl_Top.Controls.Add(this.btn_Search);
            this.pnl_Top.Controls.Add(this.btn_Receive);
            this.pnl_Top.Controls.Add(this.lb_savepath);
            this.pnl_Top.Controls.Add(this.lb_field);
            this.pnl_Top.Controls.Add(this.groupBox1);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 36);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(723, 557);
            this.pnl_Top.TabIndex = 21;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_Export);
            this.groupBox2.Controls.Add(this.lbl_EndDate);
            this.groupBox2.Controls.Add(this.lbl_BeginDate);
            this.groupBox2.Controls.Add(this.dtp_BeginDate);
            this.groupBox2.Controls.Add(this.dtp_EndDate);
            this.groupBox2.Location = new System.Drawing.Point(14, 326);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(690, 100);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Manual Save";
            // 
            // btn_Export
            // 
            this.btn_Export.Image = Properties.Resources.Excel;
            this.btn_Export.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Export.Location = new System.Drawing.Point(590, 65);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(94, 29);
            this.btn_Export.TabIndex = 13;
            this.btn_Export.Text = "Export";
            this.btn_Export.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // lbl_EndDate
            // 
            this.lbl_EndDate.AutoSize = true;
            this.lbl_EndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_EndDate.Location = new System.Drawing.Point(256, 37);
            this.lbl_EndDate.Name = "lbl_EndDate";
            this.lbl_EndDate.Size = new System.Drawing.Size(67, 17);
            this.lbl_EndDate.TabIndex = 9;
            this.lbl_EndDate.Text = "End Date";
            // 
            // lbl_BeginDate
            // 
            this.lbl_BeginDate.AutoSize = true;
            this.lbl_BeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BeginDate.Location = new System.Drawing.Point(14, 37);
            this.lbl_BeginDate.Name = "lbl_BeginDate";
            this.lbl_BeginDate.Size = new System.Drawing.Size(78, 17);
            this.lbl_BeginDate.TabIndex = 7;
            this.lbl_BeginDate.Text = "Begin Date";
            // 
            // dtp_BeginDate
            // 
            this.dtp_BeginDate.CustomFormat = "yyyy-MM-dd";
            this.dtp_BeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_BeginDate.Location = new System.Drawing.Point(109, 35);
            this.dtp_BeginDate.Name = "dtp_BeginDate";
            this.dtp_BeginDate.Size = new System.Drawing.Size(131, 22);
            this.dtp_BeginDate.TabIndex = 8;
            this.dtp_BeginDate.ValueChanged += new System.EventHandler(this.dtp_BeginDate_ValueChanged);
            // 
            // dtp_EndDate
            // 
            this.dtp_EndDate.CustomFormat = "yyyy-MM-dd";
            this.dtp_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_EndDate.Location = new System.Drawing.Point(350, 35);
            this.dtp_EndDate.Name = "dtp_EndDate";
            this.dtp_EndDate.Size = new System.Drawing.Size(120, 22);
            this.dtp_EndDate.TabIndex = 10;
            this.dtp_EndDate.ValueChanged += new System.EventHandler(this.dtp_EndDate_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 17);
            this.label2.TabIndex = 22;
            this.label2.Text = "Export Path:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "Export Field Name:";
            // 
            // btn_floder
            // 
            this.btn_floder.Location = new System.Drawing.Point(592, 107);
            this.btn_floder.Name = "btn_floder";
            this.btn_floder.Size = new System.Drawing.Size(112, 30);
            this.btn_floder.TabIndex = 20;
            this.btn_floder.Text = "Select Path";
            this.btn_floder.UseVisualStyleBackColor = true;
            this.btn_floder.Click += new System.EventHandler(this.btn_floder_Click);
            // 
            // btn_selectField
            // 
            this.btn_selectField.Location = new System.Drawing.Point(592, 51);
            this.btn_selectField.Name = "btn_selectField";
            this.btn_selectField.Size = new System.Drawing.Size(112, 30);
            this.btn_selectField.TabIndex = 20;
            this.btn_selectField.Text = "Select Field";
            this.btn_selectField.UseVisualStyleBackColor = true;
            this.btn_selectField.Click += new System.EventHandler(this.btn_selectField_Click);
            // 
            // chk_Delete
            // 
            this.chk_Delete.AutoSize = true;
            this.chk_Delete.Location = new System.Drawing.Point(409, 500);
            this.chk_Delete.Name = "chk_Delete";
            this.chk_Delete.Size = new System.Drawing.Size(307, 21);
            this.chk_Delete.TabIndex = 15;
            this.chk_Delete.Text = "Whether to delete data on Scale after export";
            this.chk_Delete.UseVisualStyleBackColor = true;
            this.chk_Delete.Visible = false;
            this.chk_Delete.CheckedChanged += new System.EventHandler(this.chk_Delete_CheckedChanged);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.Image = Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(604, 441);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(94, 29);
            this.btn_Exit.TabIndex = 14;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Image = Properties.Resources.Print1;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(303, 492);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(90, 29);
            this.btn_Print.TabIndex = 12;
            this.btn_Print.Text = "Print";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Visible = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.Image = Properties.Resources.Search1;
            this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Search.Location = new System.Drawing.Point(98, 492);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(90, 29);
            this.btn_Search.TabIndex = 11;
            this.btn_Search.Text = "Search";
            this.btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Visible = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_Receive
            // 
            this.btn_Receive.Image = Properties.Resources.Receive;
            this.btn_Receive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Receive.Location = new System.Drawing.Point(194, 492);
            this.btn_Receive.Name = "btn_Receive";
            this.btn_Receive.Size = new System.Drawing.Size(90, 29);
            this.btn_Receive.TabIndex = 6;
            this.btn_Receive.Text = "Receive";
            this.btn_Receive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Receive.UseVisualStyleBackColor = true;
            this.btn_Receive.Visible = false;
            this.btn_Receive.Click += new System.EventHandler(this.btn_Receive_Click);
            // 
            // lb_savepath
            // 
            this.lb_savepath.BackColor = System.Drawing.SystemColors.Control;
            this.lb_savepath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_savepath.Location = new System.Drawing.Point(145, 88);
            this.lb_savepath.Name = "lb_savepath";
            this.lb_savepath.Size = new System.Drawing.Size(441, 50);
            this.lb_savepath.TabIndex = 21;
            // 
            // lb_field
            // 
            this.lb_field.BackColor = System.Drawing.SystemColors.Control;
            this.lb_field.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_field.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_field.Location = new System.Drawing.Point(145, 8);
            this.lb_field.Name = "lb_field";
            this.lb_field.Size = new System.Drawing.Size(441, 73);
            this.lb_field.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cb_Monday);
            this.groupBox1.Controls.Add(this.cb_Tuesday);
            this.groupBox1.Controls.Add(this.cb_Wednesday);
            this.groupBox1.Controls.Add(this.cbb_minitues);
            this.groupBox1.Controls.Add(this.btn_AutoExport);
            this.groupBox1.Controls.Add(this.cb_Thursday);
            this.groupBox1.Controls.Add(this.cbb_days);
            this.groupBox1.Controls.Add(this.cbb_hour);
            this.groupBox1.Controls.Add(this.cb_Friday);
            this.groupBox1.Controls.Add(this.cb_Sunday);
            this.groupBox1.Controls.Add(this.cb_Saturday);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lbl_Minutes);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lbl_Hour);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(16, 165);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(692, 115);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auto Save";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(246, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 17);
            this.label5.TabIndex = 20;
            this.label5.Text = "Time range:";
            // 
            // cb_Monday
            // 
            this.cb_Monday.AutoSize = true;
            this.cb_Monday.Location = new System.Drawing.Point(12, 36);
            this.cb_Monday.Name = "cb_Monday";
            this.cb_Monday.Size = new System.Drawing.Size(77, 21);
            this.cb_Monday.TabIndex = 17;
            this.cb_Monday.Text = "Monday";
            this.cb_Monday.UseVisualStyleBackColor = true;
            // 
            // cb_Tuesday
            // 
            this.cb_Tuesday.AutoSize = true;
            this.cb_Tuesday.Location = new System.Drawing.Point(94, 36);
            this.cb_Tuesday.Name = "cb_Tuesday";
            this.cb_Tuesday.Size = new System.Drawing.Size(82, 21);
            this.cb_Tuesday.TabIndex = 17;
            this.cb_Tuesday.Text = "Tuesday";
            this.cb_Tuesday.UseVisualStyleBackColor = true;
            // 
            // cb_Wednesday
            // 
            this.cb_Wednesday.AutoSize = true;
            this.cb_Wednesday.Location = new System.Drawing.Point(182, 36);
            this.cb_Wednesday.Name = "cb_Wednesday";
            this.cb_Wednesday.Size = new System.Drawing.Size(102, 21);
            this.cb_Wednesday.TabIndex = 17;
            this.cb_Wednesday.Text = "Wednesday";
            this.cb_Wednesday.UseVisualStyleBackColor = true;
            // 
            // cbb_minitues
            // 
            this.cbb_minitues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_minitues.FormattingEnabled = true;
            this.cbb_minitues.Items.AddRange(new object[] {
            "00",
            "30"});
            this.cbb_minitues.Location = new System.Drawing.Point(135, 63);
            this.cbb_minitues.Name = "cbb_minitues";
            this.cbb_minitues.Size = new System.Drawing.Size(39, 24);
            this.cbb_minitues.TabIndex = 19;
            // 
            // btn_AutoExport
            // 
            this.btn_AutoExport.Image = Properties.Resources.Receive;
            this.btn_AutoExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AutoExport.Location = new System.Drawing.Point(592, 80);
            this.btn_AutoExport.Name = "btn_AutoExport";
            this.btn_AutoExport.Size = new System.Drawing.Size(94, 29);
            this.btn_AutoExport.TabIndex = 5;
            this.btn_AutoExport.Text = "AutoSave";
            this.btn_AutoExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AutoExport.UseVisualStyleBackColor = true;
            this.btn_AutoExport.Click += new System.EventHandler(this.btn_Auto_Click);
            // 
            // cb_Thursday
            // 
            this.cb_Thursday.AutoSize = true;
            this.cb_Thursday.Location = new System.Drawing.Point(290, 36);
            this.cb_Thursday.Name = "cb_Thursday";
            this.cb_Thursday.Size = new System.Drawing.Size(87, 21);
            this.cb_Thursday.TabIndex = 17;
            this.cb_Thursday.Text = "Thursday";
            this.cb_Thursday.UseVisualStyleBackColor = true;
            // 
            // cbb_days
            // 
            this.cbb_days.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_days.FormattingEnabled = true;
            this.cbb_days.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cbb_days.Location = new System.Drawing.Point(336, 63);
            this.cbb_days.Name = "cbb_days";
            this.cbb_days.Size = new System.Drawing.Size(48, 24);
            this.cbb_days.TabIndex = 19;
            // 
            // cbb_hour
            // 
            this.cbb_hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_hour.FormattingEnabled = true;
            this.cbb_hour.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.cbb_hour.Location = new System.Drawing.Point(67, 64);
            this.cbb_hour.Name = "cbb_hour";
            this.cbb_hour.Size = new System.Drawing.Size(48, 24);
            this.cbb_hour.TabIndex = 19;
            // 
            // cb_Friday
            // 
            this.cb_Friday.AutoSize = true;
            this.cb_Friday.Location = new System.Drawing.Point(383, 36);
            this.cb_Friday.Name = "cb_Friday";
            this.cb_Friday.Size = new System.Drawing.Size(66, 21);
            this.cb_Friday.TabIndex = 17;
            this.cb_Friday.Text = "Friday";
            this.cb_Friday.UseVisualStyleBackColor = true;
            // 
            // cb_Sunday
            // 
            this.cb_Sunday.AutoSize = true;
            this.cb_Sunday.Location = new System.Drawing.Point(547, 36);
            this.cb_Sunday.Name = "cb_Sunday";
            this.cb_Sunday.Size = new System.Drawing.Size(75, 21);
            this.cb_Sunday.TabIndex = 17;
            this.cb_Sunday.Text = "Sunday";
            this.cb_Sunday.UseVisualStyleBackColor = true;
            // 
            // cb_Saturday
            // 
            this.cb_Saturday.AutoSize = true;
            this.cb_Saturday.Location = new System.Drawing.Point(455, 36);
            this.cb_Saturday.Name = "cb_Saturday";
            this.cb_Saturday.Size = new System.Drawing.Size(84, 21);
            this.cb_Saturday.TabIndex = 17;
            this.cb_Saturday.Text = "Saturday";
            this.cb_Saturday.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(390, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "days Data";
            // 
            // lbl_Minutes
            // 
            this.lbl_Minutes.AutoSize = true;
            this.lbl_Minutes.Location = new System.Drawing.Point(178, 69);
            this.lbl_Minutes.Name = "lbl_Minutes";
            this.lbl_Minutes.Size = new System.Drawing.Size(19, 17);
            this.lbl_Minutes.TabIndex = 4;
            this.lbl_Minutes.Text = "m";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Time:";
            // 
            // lbl_Hour
            // 
            this.lbl_Hour.AutoSize = true;
            this.lbl_Hour.Location = new System.Drawing.Point(118, 70);
            this.lbl_Hour.Name = "lbl_Hour";
            this.lbl_Hour.Size = new System.Drawing.Size(16, 17);
            this.lbl_Hour.TabIndex = 2;
            this.lbl_Hour.Text = "h";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.AutoScroll = true;
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 193);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(1032, 469);
            this.pnl_Bottom.TabIndex = 31;
            // 
            // pnl_Center
            // 
            this.pnl_Center.Controls.Add(this.lbl_EndDate1);
            this.pnl_Center.Controls.Add(this.lbl_To);
            this.pnl_Center.Controls.Add(this.lbl_BeginDate1);
            this.pnl_Center.Controls.Add(this.lbl_Date);
            this.pnl_Center.Controls.Add(this.lbl_Title);
            this.pnl_Center.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Center.Location = new System.Drawing.Point(0, 133);
            this.pnl_Center.Name = "pnl_Center";
            this.pnl_Center.Size = new System.Drawing.Size(1032, 60);
            this.pnl_Center.TabIndex = 30;
            // 
            // lbl_EndDate1
            // 
            this.lbl_EndDate1.AutoSize = true;
            this.lbl_EndDate1.Location = new System.Drawing.Point(240, 40);
            this.lbl_EndDate1.Name = "lbl_EndDate1";
            this.lbl_EndDate1.Size = new System.Drawing.Size(0, 12);
            this.lbl_EndDate1.TabIndex = 13;
            // 
            // lbl_To
            // 
            this.lbl_To.AutoSize = true;
            this.lbl_To.Location = new System.Drawing.Point(191, 40);
            this.lbl_To.Name = "lbl_To";
            this.lbl_To.Size = new System.Drawing.Size(17, 12);
            this.lbl_To.TabIndex = 34;
            this.lbl_To.Text = "To";
            // 
            // lbl_BeginDate1
            // 
            this.lbl_BeginDate1.AutoSize = true;
            this.lbl_BeginDate1.Location = new System.Drawing.Point(83, 40);
            this.lbl_BeginDate1.Name = "lbl_BeginDate1";
            this.lbl_BeginDate1.Size = new System.Drawing.Size(0, 12);
            this.lbl_BeginDate1.TabIndex = 11;
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Location = new System.Drawing.Point(15, 40);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(35, 12);
            this.lbl_Date.TabIndex = 33;
            this.lbl_Date.Text = "Date:";
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
            this.lbl_Title.Location = new System.Drawing.Point(345, 3);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(187, 36);
            this.lbl_Title.TabIndex = 32;
            this.lbl_Title.Text = "Sales Report";
            // 
            // Frm_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(723, 518);
            this.Controls.Add(this.pnl_Top);
            this.Controls.Add(this.lbl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.9F);
            this.Name = "Frm_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Rpt_Load);
            this.Resize += new System.EventHandler(this.Frm_Rpt_Resize);
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Top.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnl_Center.ResumeLayout(false);
            this.pnl_Center.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.Label lbl1;
        private Panel1 pnl_Top;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Export;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_Receive;
        private System.Windows.Forms.DateTimePicker dtp_EndDate;
        private System.Windows.Forms.DateTimePicker dtp_BeginDate;
        private System.Windows.Forms.Label lbl_EndDate;
        private System.Windows.Forms.Label lbl_BeginDate;
        private Panel1 pnl_Center;
        private System.Windows.Forms.Label lbl_EndDate1;
        private System.Windows.Forms.Label lbl_To;
        private System.Windows.Forms.Label lbl_BeginDate1;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.Label lbl_Title;
        private Panel1 pnl_Bottom;
        private System.Windows.Forms.Button btn_AutoExport;
        private System.Windows.Forms.Label lbl_Minutes;
        private System.Windows.Forms.CheckBox chk_Delete;
        private System.Windows.Forms.Label lbl_Hour;
        private System.Windows.Forms.CheckBox cb_Sunday;
        private System.Windows.Forms.CheckBox cb_Saturday;
        private System.Windows.Forms.CheckBox cb_Friday;
        private System.Windows.Forms.CheckBox cb_Thursday;
        private System.Windows.Forms.CheckBox cb_Wednesday;
        private System.Windows.Forms.CheckBox cb_Tuesday;
        private System.Windows.Forms.CheckBox cb_Monday;
        private System.Windows.Forms.ComboBox cbb_hour;
        private System.Windows.Forms.ComboBox cbb_minitues;
        private System.Windows.Forms.Button btn_selectField;
        private System.Windows.Forms.Label lb_field;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_floder;
        private System.Windows.Forms.Label lb_savepath;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbb_days;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
    }
}
