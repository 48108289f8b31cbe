namespace MelvoRio.Industry
{
    partial class Indus_Report
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btn_clear = new System.Windows.Forms.Button();
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.dtp_start = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_scaleTopc = new System.Windows.Forms.Button();
            this.rb_OperateReport = new System.Windows.Forms.RadioButton();
            this.rb_ProductReport = new System.Windows.Forms.RadioButton();
            this.rb_DailyReport = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_totalNet = new System.Windows.Forms.Label();
            this.lb_totalNet1 = new System.Windows.Forms.Label();
            this.lb_totalitems = new System.Windows.Forms.Label();
            this.lb_totalitems1 = new System.Windows.Forms.Label();
            this.btn_csv = new System.Windows.Forms.Button();
            this.pnl_gridview = new System.Windows.Forms.Panel();
            this.dtp_end_daily = new System.Windows.Forms.DateTimePicker();
            this.btn_Search = new System.Windows.Forms.Button();
            this.dtp_start_daily = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lb_totalNet_product = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_totalitems_product = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_csv_product = new System.Windows.Forms.Button();
            this.pnl_gridview_product = new System.Windows.Forms.Panel();
            this.btn_Search_product = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cbb_ProductName = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lb_totalNet_operator = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lb_totalitems_operator = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_csv_operator = new System.Windows.Forms.Button();
            this.pnl_gridview_operator = new System.Windows.Forms.Panel();
            this.btn_Search_operator = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cbb_Operator = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btn_clear);
            this.splitContainer1.Panel1.Controls.Add(this.dtp_end);
            this.splitContainer1.Panel1.Controls.Add(this.dtp_start);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.btn_scaleTopc);
            this.splitContainer1.Panel1.Controls.Add(this.rb_OperateReport);
            this.splitContainer1.Panel1.Controls.Add(this.rb_ProductReport);
            this.splitContainer1.Panel1.Controls.Add(this.rb_DailyReport);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 588);
            this.splitContainer1.SplitterDistance = 141;
            this.splitContainer1.TabIndex = 0;
            // 
            // btn_clear
            // 
            this.btn_clear.BackColor = System.Drawing.Color.White;
            this.btn_clear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clear.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_clear.ForeColor = System.Drawing.Color.Black;
            this.btn_clear.Location = new System.Drawing.Point(27, 271);
            this.btn_clear.Margin = new System.Windows.Forms.Padding(0);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_clear.Size = new System.Drawing.Size(84, 40);
            this.btn_clear.TabIndex = 23;
            this.btn_clear.Text = "Clear";
            this.btn_clear.UseVisualStyleBackColor = false;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // dtp_end
            // 
            this.dtp_end.CustomFormat = "yyyyMMdd";
            this.dtp_end.Font = new System.Drawing.Font("Arial", 10F);
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_end.Location = new System.Drawing.Point(13, 463);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.ShowUpDown = true;
            this.dtp_end.Size = new System.Drawing.Size(123, 23);
            this.dtp_end.TabIndex = 22;
            // 
            // dtp_start
            // 
            this.dtp_start.CustomFormat = "yyyyMMdd";
            this.dtp_start.Font = new System.Drawing.Font("Arial", 10F);
            this.dtp_start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_start.Location = new System.Drawing.Point(13, 392);
            this.dtp_start.Name = "dtp_start";
            this.dtp_start.ShowUpDown = true;
            this.dtp_start.Size = new System.Drawing.Size(123, 23);
            this.dtp_start.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 10F);
            this.label2.Location = new System.Drawing.Point(15, 438);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "End Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 10F);
            this.label1.Location = new System.Drawing.Point(15, 366);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Start Date";
            // 
            // btn_scaleTopc
            // 
            this.btn_scaleTopc.BackColor = System.Drawing.Color.White;
            this.btn_scaleTopc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_scaleTopc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_scaleTopc.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_scaleTopc.ForeColor = System.Drawing.Color.Black;
            this.btn_scaleTopc.Image = global::MelvoRio.Properties.Resources.s2p;
            this.btn_scaleTopc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_scaleTopc.Location = new System.Drawing.Point(16, 509);
            this.btn_scaleTopc.Margin = new System.Windows.Forms.Padding(0);
            this.btn_scaleTopc.Name = "btn_scaleTopc";
            this.btn_scaleTopc.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_scaleTopc.Size = new System.Drawing.Size(109, 63);
            this.btn_scaleTopc.TabIndex = 18;
            this.btn_scaleTopc.Text = "Scale to PC";
            this.btn_scaleTopc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_scaleTopc.UseVisualStyleBackColor = false;
            this.btn_scaleTopc.Click += new System.EventHandler(this.btn_scaleTopc_Click);
            // 
            // rb_OperateReport
            // 
            this.rb_OperateReport.AutoSize = true;
            this.rb_OperateReport.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_OperateReport.Location = new System.Drawing.Point(11, 158);
            this.rb_OperateReport.Name = "rb_OperateReport";
            this.rb_OperateReport.Size = new System.Drawing.Size(123, 24);
            this.rb_OperateReport.TabIndex = 0;
            this.rb_OperateReport.Text = "Operator Report";
            this.rb_OperateReport.UseVisualStyleBackColor = true;
            this.rb_OperateReport.CheckedChanged += new System.EventHandler(this.rb_OperateReport_CheckedChanged);
            // 
            // rb_ProductReport
            // 
            this.rb_ProductReport.AutoSize = true;
            this.rb_ProductReport.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_ProductReport.Location = new System.Drawing.Point(11, 104);
            this.rb_ProductReport.Name = "rb_ProductReport";
            this.rb_ProductReport.Size = new System.Drawing.Size(117, 24);
            this.rb_ProductReport.TabIndex = 0;
            this.rb_ProductReport.Text = "Product Report";
            this.rb_ProductReport.UseVisualStyleBackColor = true;
            this.rb_ProductReport.CheckedChanged += new System.EventHandler(this.rb_ProductReport_CheckedChanged);
            // 
            // rb_DailyReport
            // 
            this.rb_DailyReport.AutoSize = true;
            this.rb_DailyReport.Checked = true;
            this.rb_DailyReport.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_DailyReport.Location = new System.Drawing.Point(11, 52);
            this.rb_DailyReport.Name = "rb_DailyReport";
            this.rb_DailyReport.Size = new System.Drawing.Size(100, 24);
            this.rb_DailyReport.TabIndex = 0;
            this.rb_DailyReport.TabStop = true;
            this.rb_DailyReport.Text = "Daily Report";
            this.rb_DailyReport.UseVisualStyleBackColor = true;
            this.rb_DailyReport.CheckedChanged += new System.EventHandler(this.rb_DailyReport_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(861, 588);
            this.panel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControl1.Location = new System.Drawing.Point(3, -22);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(860, 611);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.pnl_gridview);
            this.tabPage1.Controls.Add(this.dtp_end_daily);
            this.tabPage1.Controls.Add(this.btn_Search);
            this.tabPage1.Controls.Add(this.dtp_start_daily);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(852, 585);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lb_totalNet);
            this.panel2.Controls.Add(this.lb_totalNet1);
            this.panel2.Controls.Add(this.lb_totalitems);
            this.panel2.Controls.Add(this.lb_totalitems1);
            this.panel2.Controls.Add(this.btn_csv);
            this.panel2.Font = new System.Drawing.Font("Arial", 10F);
            this.panel2.Location = new System.Drawing.Point(8, 530);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(859, 51);
            this.panel2.TabIndex = 23;
            // 
            // lb_totalNet
            // 
            this.lb_totalNet.AutoSize = true;
            this.lb_totalNet.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_totalNet.Location = new System.Drawing.Point(438, 16);
            this.lb_totalNet.Name = "lb_totalNet";
            this.lb_totalNet.Size = new System.Drawing.Size(16, 16);
            this.lb_totalNet.TabIndex = 1;
            this.lb_totalNet.Text = "0";
            // 
            // lb_totalNet1
            // 
            this.lb_totalNet1.AutoSize = true;
            this.lb_totalNet1.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_totalNet1.Location = new System.Drawing.Point(326, 16);
            this.lb_totalNet1.Name = "lb_totalNet1";
            this.lb_totalNet1.Size = new System.Drawing.Size(67, 16);
            this.lb_totalNet1.TabIndex = 2;
            this.lb_totalNet1.Text = "Total Net:";
            // 
            // lb_totalitems
            // 
            this.lb_totalitems.AutoSize = true;
            this.lb_totalitems.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_totalitems.Location = new System.Drawing.Point(192, 16);
            this.lb_totalitems.Name = "lb_totalitems";
            this.lb_totalitems.Size = new System.Drawing.Size(16, 16);
            this.lb_totalitems.TabIndex = 3;
            this.lb_totalitems.Text = "0";
            // 
            // lb_totalitems1
            // 
            this.lb_totalitems1.AutoSize = true;
            this.lb_totalitems1.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_totalitems1.Location = new System.Drawing.Point(51, 15);
            this.lb_totalitems1.Name = "lb_totalitems1";
            this.lb_totalitems1.Size = new System.Drawing.Size(79, 16);
            this.lb_totalitems1.TabIndex = 4;
            this.lb_totalitems1.Text = "Total Items:";
            // 
            // btn_csv
            // 
            this.btn_csv.BackColor = System.Drawing.Color.White;
            this.btn_csv.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_csv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_csv.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_csv.ForeColor = System.Drawing.Color.Black;
            this.btn_csv.Location = new System.Drawing.Point(569, 4);
            this.btn_csv.Margin = new System.Windows.Forms.Padding(0);
            this.btn_csv.Name = "btn_csv";
            this.btn_csv.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_csv.Size = new System.Drawing.Size(128, 39);
            this.btn_csv.TabIndex = 18;
            this.btn_csv.Text = "Export (.csv)";
            this.btn_csv.UseVisualStyleBackColor = false;
            this.btn_csv.Click += new System.EventHandler(this.btn_csv_Click);
            // 
            // pnl_gridview
            // 
            this.pnl_gridview.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnl_gridview.Location = new System.Drawing.Point(0, 50);
            this.pnl_gridview.Name = "pnl_gridview";
            this.pnl_gridview.Size = new System.Drawing.Size(852, 481);
            this.pnl_gridview.TabIndex = 3;
            // 
            // dtp_end_daily
            // 
            this.dtp_end_daily.CustomFormat = "yyyyMMdd";
            this.dtp_end_daily.Font = new System.Drawing.Font("Arial", 10F);
            this.dtp_end_daily.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_end_daily.Location = new System.Drawing.Point(425, 17);
            this.dtp_end_daily.Name = "dtp_end_daily";
            this.dtp_end_daily.ShowUpDown = true;
            this.dtp_end_daily.Size = new System.Drawing.Size(145, 23);
            this.dtp_end_daily.TabIndex = 22;
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.White;
            this.btn_Search.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Search.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Search.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.Location = new System.Drawing.Point(596, 8);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Search.Size = new System.Drawing.Size(109, 39);
            this.btn_Search.TabIndex = 18;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // dtp_start_daily
            // 
            this.dtp_start_daily.CustomFormat = "yyyyMMdd";
            this.dtp_start_daily.Font = new System.Drawing.Font("Arial", 10F);
            this.dtp_start_daily.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_start_daily.Location = new System.Drawing.Point(117, 15);
            this.dtp_start_daily.Name = "dtp_start_daily";
            this.dtp_start_daily.ShowUpDown = true;
            this.dtp_start_daily.Size = new System.Drawing.Size(147, 23);
            this.dtp_start_daily.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 10F);
            this.label4.Location = new System.Drawing.Point(353, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "End Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 10F);
            this.label3.Location = new System.Drawing.Point(34, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Start Date";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.lb_totalNet_product);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.lb_totalitems_product);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.btn_csv_product);
            this.tabPage2.Controls.Add(this.pnl_gridview_product);
            this.tabPage2.Controls.Add(this.btn_Search_product);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.cbb_ProductName);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(852, 585);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // lb_totalNet_product
            // 
            this.lb_totalNet_product.AutoSize = true;
            this.lb_totalNet_product.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_totalNet_product.Location = new System.Drawing.Point(476, 552);
            this.lb_totalNet_product.Name = "lb_totalNet_product";
            this.lb_totalNet_product.Size = new System.Drawing.Size(16, 16);
            this.lb_totalNet_product.TabIndex = 21;
            this.lb_totalNet_product.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 10F);
            this.label8.Location = new System.Drawing.Point(364, 552);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 16);
            this.label8.TabIndex = 22;
            this.label8.Text = "Total Net:";
            // 
            // lb_totalitems_product
            // 
            this.lb_totalitems_product.AutoSize = true;
            this.lb_totalitems_product.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_totalitems_product.Location = new System.Drawing.Point(230, 552);
            this.lb_totalitems_product.Name = "lb_totalitems_product";
            this.lb_totalitems_product.Size = new System.Drawing.Size(16, 16);
            this.lb_totalitems_product.TabIndex = 23;
            this.lb_totalitems_product.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 10F);
            this.label10.Location = new System.Drawing.Point(89, 551);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 16);
            this.label10.TabIndex = 24;
            this.label10.Text = "Total Items:";
            // 
            // btn_csv_product
            // 
            this.btn_csv_product.BackColor = System.Drawing.Color.White;
            this.btn_csv_product.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_csv_product.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_csv_product.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_csv_product.ForeColor = System.Drawing.Color.Black;
            this.btn_csv_product.Location = new System.Drawing.Point(607, 540);
            this.btn_csv_product.Margin = new System.Windows.Forms.Padding(0);
            this.btn_csv_product.Name = "btn_csv_product";
            this.btn_csv_product.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_csv_product.Size = new System.Drawing.Size(136, 39);
            this.btn_csv_product.TabIndex = 25;
            this.btn_csv_product.Text = "Export (.csv)";
            this.btn_csv_product.UseVisualStyleBackColor = false;
            this.btn_csv_product.Click += new System.EventHandler(this.btn_csv_product_Click);
            // 
            // pnl_gridview_product
            // 
            this.pnl_gridview_product.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnl_gridview_product.Location = new System.Drawing.Point(0, 52);
            this.pnl_gridview_product.Name = "pnl_gridview_product";
            this.pnl_gridview_product.Size = new System.Drawing.Size(856, 481);
            this.pnl_gridview_product.TabIndex = 20;
            // 
            // btn_Search_product
            // 
            this.btn_Search_product.BackColor = System.Drawing.Color.White;
            this.btn_Search_product.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_Search_product.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Search_product.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Search_product.ForeColor = System.Drawing.Color.Black;
            this.btn_Search_product.Location = new System.Drawing.Point(439, 8);
            this.btn_Search_product.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Search_product.Name = "btn_Search_product";
            this.btn_Search_product.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Search_product.Size = new System.Drawing.Size(109, 39);
            this.btn_Search_product.TabIndex = 19;
            this.btn_Search_product.Text = "Search";
            this.btn_Search_product.UseVisualStyleBackColor = false;
            this.btn_Search_product.Click += new System.EventHandler(this.btn_Search_product_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 10F);
            this.label5.Location = new System.Drawing.Point(38, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Product";
            // 
            // cbb_ProductName
            // 
            this.cbb_ProductName.Font = new System.Drawing.Font("Arial", 10F);
            this.cbb_ProductName.FormattingEnabled = true;
            this.cbb_ProductName.Location = new System.Drawing.Point(141, 14);
            this.cbb_ProductName.Name = "cbb_ProductName";
            this.cbb_ProductName.Size = new System.Drawing.Size(190, 24);
            this.cbb_ProductName.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.lb_totalNet_operator);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.lb_totalitems_operator);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.btn_csv_operator);
            this.tabPage3.Controls.Add(this.pnl_gridview_operator);
            this.tabPage3.Controls.Add(this.btn_Search_operator);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.cbb_Operator);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(852, 585);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            // 
            // lb_totalNet_operator
            // 
            this.lb_totalNet_operator.AutoSize = true;
            this.lb_totalNet_operator.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_totalNet_operator.Location = new System.Drawing.Point(435, 551);
            this.lb_totalNet_operator.Name = "lb_totalNet_operator";
            this.lb_totalNet_operator.Size = new System.Drawing.Size(16, 16);
            this.lb_totalNet_operator.TabIndex = 21;
            this.lb_totalNet_operator.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 10F);
            this.label12.Location = new System.Drawing.Point(323, 551);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 16);
            this.label12.TabIndex = 22;
            this.label12.Text = "Total Net:";
            // 
            // lb_totalitems_operator
            // 
            this.lb_totalitems_operator.AutoSize = true;
            this.lb_totalitems_operator.Font = new System.Drawing.Font("Arial", 10F);
            this.lb_totalitems_operator.Location = new System.Drawing.Point(189, 551);
            this.lb_totalitems_operator.Name = "lb_totalitems_operator";
            this.lb_totalitems_operator.Size = new System.Drawing.Size(16, 16);
            this.lb_totalitems_operator.TabIndex = 23;
            this.lb_totalitems_operator.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 10F);
            this.label14.Location = new System.Drawing.Point(48, 550);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 16);
            this.label14.TabIndex = 24;
            this.label14.Text = "Total Items:";
            // 
            // btn_csv_operator
            // 
            this.btn_csv_operator.BackColor = System.Drawing.Color.White;
            this.btn_csv_operator.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_csv_operator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_csv_operator.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_csv_operator.ForeColor = System.Drawing.Color.Black;
            this.btn_csv_operator.Location = new System.Drawing.Point(566, 539);
            this.btn_csv_operator.Margin = new System.Windows.Forms.Padding(0);
            this.btn_csv_operator.Name = "btn_csv_operator";
            this.btn_csv_operator.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_csv_operator.Size = new System.Drawing.Size(141, 39);
            this.btn_csv_operator.TabIndex = 25;
            this.btn_csv_operator.Text = "Export (.csv)";
            this.btn_csv_operator.UseVisualStyleBackColor = false;
            this.btn_csv_operator.Click += new System.EventHandler(this.btn_csv_operator_Click);
            // 
            // pnl_gridview_operator
            // 
            this.pnl_gridview_operator.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnl_gridview_operator.Location = new System.Drawing.Point(0, 52);
            this.pnl_gridview_operator.Name = "pnl_gridview_operator";
            this.pnl_gridview_operator.Size = new System.Drawing.Size(868, 481);
            this.pnl_gridview_operator.TabIndex = 20;
            // 
            // btn_Search_operator
            // 
            this.btn_Search_operator.BackColor = System.Drawing.Color.White;
            this.btn_Search_operator.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(196)))));
            this.btn_Search_operator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Search_operator.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Search_operator.ForeColor = System.Drawing.Color.Black;
            this.btn_Search_operator.Location = new System.Drawing.Point(549, 7);
            this.btn_Search_operator.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Search_operator.Name = "btn_Search_operator";
            this.btn_Search_operator.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Search_operator.Size = new System.Drawing.Size(102, 40);
            this.btn_Search_operator.TabIndex = 19;
            this.btn_Search_operator.Text = "Search";
            this.btn_Search_operator.UseVisualStyleBackColor = false;
            this.btn_Search_operator.Click += new System.EventHandler(this.btn_Search_operator_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 10F);
            this.label6.Location = new System.Drawing.Point(18, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "Operator";
            // 
            // cbb_Operator
            // 
            this.cbb_Operator.Font = new System.Drawing.Font("Arial", 10F);
            this.cbb_Operator.FormattingEnabled = true;
            this.cbb_Operator.Location = new System.Drawing.Point(108, 12);
            this.cbb_Operator.Name = "cbb_Operator";
            this.cbb_Operator.Size = new System.Drawing.Size(190, 24);
            this.cbb_Operator.TabIndex = 2;
            // 
            // Indus_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 588);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Indus_Report";
            this.Text = "Report";
            this.Load += new System.EventHandler(this.Indus_Report_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RadioButton rb_DailyReport;
        private System.Windows.Forms.Button btn_scaleTopc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_OperateReport;
        private System.Windows.Forms.RadioButton rb_ProductReport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.DateTimePicker dtp_start;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Panel pnl_gridview;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbb_ProductName;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbb_Operator;
        private System.Windows.Forms.DateTimePicker dtp_end_daily;
        private System.Windows.Forms.DateTimePicker dtp_start_daily;
        private System.Windows.Forms.Button btn_Search_product;
        private System.Windows.Forms.Button btn_Search_operator;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lb_totalNet;
        private System.Windows.Forms.Label lb_totalNet1;
        private System.Windows.Forms.Label lb_totalitems;
        private System.Windows.Forms.Label lb_totalitems1;
        private System.Windows.Forms.Button btn_csv;
        private System.Windows.Forms.Panel pnl_gridview_product;
        private System.Windows.Forms.Panel pnl_gridview_operator;
        private System.Windows.Forms.Label lb_totalNet_product;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lb_totalitems_product;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_csv_product;
        private System.Windows.Forms.Label lb_totalNet_operator;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_totalitems_operator;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btn_csv_operator;
        private System.Windows.Forms.Button btn_clear;
    }
}
