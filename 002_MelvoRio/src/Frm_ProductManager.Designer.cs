namespace MelvoRio
{
    partial class Frm_ProductManager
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ProductManager));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.spb_max = new CCWin.SkinControl.SkinPictureBox();
            this.btn_find = new System.Windows.Forms.Button();
            this.skinTextBox1 = new CCWin.SkinControl.SkinTextBox();
            this.skinComboBox3 = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox2 = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox1 = new CCWin.SkinControl.SkinComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_In_Out = new System.Windows.Forms.Button();
            this.btn_Rescan = new System.Windows.Forms.Button();
            this.btn_Field = new System.Windows.Forms.Button();
            this.btn_pcToscale = new System.Windows.Forms.Button();
            this.btn_scaleTopc = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.pnl_line = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnl_gridview = new System.Windows.Forms.Panel();
            this.cbb_UnitPrice = new System.Windows.Forms.ComboBox();
            this.cbb_Category = new System.Windows.Forms.ComboBox();
            this.cbb_WeightPcs = new System.Windows.Forms.ComboBox();
            this.btn_image = new System.Windows.Forms.Button();
            this.cbb_model = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btn_PanelImage = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ProductAbbr = new System.Windows.Forms.TextBox();
            this.tb_Price = new System.Windows.Forms.TextBox();
            this.tb_PLUNumber = new System.Windows.Forms.TextBox();
            this.tb_Image = new System.Windows.Forms.TextBox();
            this.tb_ProductName = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.spb_mini = new CCWin.SkinControl.SkinPictureBox();
            this.lb_pluname = new System.Windows.Forms.Label();
            this.lb_pluPrice = new System.Windows.Forms.Label();
            this.lb_plunumber = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spb_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnl_gridview.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spb_mini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.btn_find);
            this.panel1.Controls.Add(this.skinTextBox1);
            this.panel1.Controls.Add(this.skinComboBox3);
            this.panel1.Controls.Add(this.skinComboBox2);
            this.panel1.Controls.Add(this.skinComboBox1);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.btn_Save);
            this.panel1.Controls.Add(this.btn_In_Out);
            this.panel1.Controls.Add(this.btn_Rescan);
            this.panel1.Controls.Add(this.btn_Field);
            this.panel1.Controls.Add(this.btn_pcToscale);
            this.panel1.Controls.Add(this.btn_scaleTopc);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1239, 95);
            this.panel1.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.spb_max);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(1155, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(84, 94);
            this.panel7.TabIndex = 26;
            // 
            // spb_max
            // 
            this.spb_max.BackColor = System.Drawing.Color.Transparent;
            this.spb_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.spb_max.Image = global::MelvoRio.Properties.Resources.maximize;
            this.spb_max.Location = new System.Drawing.Point(50, 67);
            this.spb_max.Name = "spb_max";
            this.spb_max.Size = new System.Drawing.Size(27, 20);
            this.spb_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.spb_max.TabIndex = 25;
            this.spb_max.TabStop = false;
            this.spb_max.Click += new System.EventHandler(this.spb_max_Click);
            // 
            // btn_find
            // 
            this.btn_find.BackColor = System.Drawing.Color.White;
            this.btn_find.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_find.FlatAppearance.BorderSize = 0;
            this.btn_find.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_find.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_find.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_find.ForeColor = System.Drawing.Color.Black;
            this.btn_find.Image = global::MelvoRio.Properties.Resources.Find;
            this.btn_find.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_find.Location = new System.Drawing.Point(714, 96);
            this.btn_find.Margin = new System.Windows.Forms.Padding(0);
            this.btn_find.Name = "btn_find";
            this.btn_find.Size = new System.Drawing.Size(68, 26);
            this.btn_find.TabIndex = 24;
            this.btn_find.Text = "Find";
            this.btn_find.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_find.UseVisualStyleBackColor = false;
            this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
            // 
            // skinTextBox1
            // 
            this.skinTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox1.DownBack = null;
            this.skinTextBox1.Icon = null;
            this.skinTextBox1.IconIsButton = false;
            this.skinTextBox1.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox1.IsPasswordChat = '\0';
            this.skinTextBox1.IsSystemPasswordChar = false;
            this.skinTextBox1.Lines = new string[0];
            this.skinTextBox1.Location = new System.Drawing.Point(495, 95);
            this.skinTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox1.MaxLength = 32767;
            this.skinTextBox1.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox1.MouseBack = null;
            this.skinTextBox1.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox1.Multiline = false;
            this.skinTextBox1.Name = "skinTextBox1";
            this.skinTextBox1.NormlBack = null;
            this.skinTextBox1.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox1.ReadOnly = false;
            this.skinTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox1.Size = new System.Drawing.Size(185, 28);
            // 
            // 
            // 
            this.skinTextBox1.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox1.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox1.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.skinTextBox1.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox1.SkinTxt.Name = "BaseText";
            this.skinTextBox1.SkinTxt.Size = new System.Drawing.Size(175, 18);
            this.skinTextBox1.SkinTxt.TabIndex = 0;
            this.skinTextBox1.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTextBox1.SkinTxt.WaterText = "";
            this.skinTextBox1.TabIndex = 23;
            this.skinTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTextBox1.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTextBox1.WaterText = "";
            this.skinTextBox1.WordWrap = true;
            // 
            // skinComboBox3
            // 
            this.skinComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox3.Font = new System.Drawing.Font("宋体", 12F);
            this.skinComboBox3.FormattingEnabled = true;
            this.skinComboBox3.Location = new System.Drawing.Point(331, 96);
            this.skinComboBox3.Name = "skinComboBox3";
            this.skinComboBox3.Size = new System.Drawing.Size(158, 27);
            this.skinComboBox3.TabIndex = 20;
            this.skinComboBox3.WaterText = "";
            // 
            // skinComboBox2
            // 
            this.skinComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox2.Font = new System.Drawing.Font("宋体", 12F);
            this.skinComboBox2.FormattingEnabled = true;
            this.skinComboBox2.Location = new System.Drawing.Point(170, 96);
            this.skinComboBox2.Name = "skinComboBox2";
            this.skinComboBox2.Size = new System.Drawing.Size(158, 27);
            this.skinComboBox2.TabIndex = 21;
            this.skinComboBox2.WaterText = "";
            // 
            // skinComboBox1
            // 
            this.skinComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox1.Font = new System.Drawing.Font("宋体", 12F);
            this.skinComboBox1.FormattingEnabled = true;
            this.skinComboBox1.Location = new System.Drawing.Point(8, 96);
            this.skinComboBox1.Name = "skinComboBox1";
            this.skinComboBox1.Size = new System.Drawing.Size(158, 27);
            this.skinComboBox1.TabIndex = 22;
            this.skinComboBox1.WaterText = "";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel6.Location = new System.Drawing.Point(0, 94);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1239, 1);
            this.panel6.TabIndex = 19;
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.White;
            this.btn_Save.Enabled = false;
            this.btn_Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Save.ForeColor = System.Drawing.Color.Black;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Save.Location = new System.Drawing.Point(9, 8);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Save.Size = new System.Drawing.Size(80, 80);
            this.btn_Save.TabIndex = 18;
            this.btn_Save.Text = "Save";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_In_Out
            // 
            this.btn_In_Out.BackColor = System.Drawing.Color.White;
            this.btn_In_Out.Enabled = false;
            this.btn_In_Out.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_In_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_In_Out.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_In_Out.ForeColor = System.Drawing.Color.Black;
            this.btn_In_Out.Image = global::MelvoRio.Properties.Resources.In_Out;
            this.btn_In_Out.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_In_Out.Location = new System.Drawing.Point(676, 7);
            this.btn_In_Out.Margin = new System.Windows.Forms.Padding(0);
            this.btn_In_Out.Name = "btn_In_Out";
            this.btn_In_Out.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_In_Out.Size = new System.Drawing.Size(80, 80);
            this.btn_In_Out.TabIndex = 17;
            this.btn_In_Out.Text = "In/Out";
            this.btn_In_Out.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_In_Out.UseVisualStyleBackColor = false;
            this.btn_In_Out.Visible = false;
            // 
            // btn_Rescan
            // 
            this.btn_Rescan.BackColor = System.Drawing.Color.White;
            this.btn_Rescan.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Rescan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Rescan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Rescan.ForeColor = System.Drawing.Color.Black;
            this.btn_Rescan.Image = global::MelvoRio.Properties.Resources.refresh;
            this.btn_Rescan.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Rescan.Location = new System.Drawing.Point(500, 7);
            this.btn_Rescan.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Rescan.Name = "btn_Rescan";
            this.btn_Rescan.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Rescan.Size = new System.Drawing.Size(80, 80);
            this.btn_Rescan.TabIndex = 16;
            this.btn_Rescan.Text = "Rescan";
            this.btn_Rescan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Rescan.UseVisualStyleBackColor = false;
            this.btn_Rescan.Click += new System.EventHandler(this.btn_Rescan_Click);
            // 
            // btn_Field
            // 
            this.btn_Field.BackColor = System.Drawing.Color.White;
            this.btn_Field.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Field.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Field.ForeColor = System.Drawing.Color.Black;
            this.btn_Field.Image = global::MelvoRio.Properties.Resources.Field;
            this.btn_Field.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Field.Location = new System.Drawing.Point(588, 7);
            this.btn_Field.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Field.Name = "btn_Field";
            this.btn_Field.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Field.Size = new System.Drawing.Size(80, 80);
            this.btn_Field.TabIndex = 16;
            this.btn_Field.Text = "Field";
            this.btn_Field.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Field.UseVisualStyleBackColor = false;
            this.btn_Field.Click += new System.EventHandler(this.btn_Field_Click);
            // 
            // btn_pcToscale
            // 
            this.btn_pcToscale.BackColor = System.Drawing.Color.White;
            this.btn_pcToscale.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_pcToscale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pcToscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_pcToscale.ForeColor = System.Drawing.Color.Black;
            this.btn_pcToscale.Image = ((System.Drawing.Image)(resources.GetObject("btn_pcToscale.Image")));
            this.btn_pcToscale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_pcToscale.Location = new System.Drawing.Point(294, 8);
            this.btn_pcToscale.Margin = new System.Windows.Forms.Padding(0);
            this.btn_pcToscale.Name = "btn_pcToscale";
            this.btn_pcToscale.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_pcToscale.Size = new System.Drawing.Size(80, 80);
            this.btn_pcToscale.TabIndex = 14;
            this.btn_pcToscale.Text = "PC to Scale";
            this.btn_pcToscale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_pcToscale.UseVisualStyleBackColor = false;
            this.btn_pcToscale.Click += new System.EventHandler(this.btn_pcToscale_Click);
            // 
            // btn_scaleTopc
            // 
            this.btn_scaleTopc.BackColor = System.Drawing.Color.White;
            this.btn_scaleTopc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_scaleTopc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_scaleTopc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_scaleTopc.ForeColor = System.Drawing.Color.Black;
            this.btn_scaleTopc.Image = ((System.Drawing.Image)(resources.GetObject("btn_scaleTopc.Image")));
            this.btn_scaleTopc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_scaleTopc.Location = new System.Drawing.Point(384, 8);
            this.btn_scaleTopc.Margin = new System.Windows.Forms.Padding(0);
            this.btn_scaleTopc.Name = "btn_scaleTopc";
            this.btn_scaleTopc.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_scaleTopc.Size = new System.Drawing.Size(80, 80);
            this.btn_scaleTopc.TabIndex = 15;
            this.btn_scaleTopc.Text = "Scale to PC";
            this.btn_scaleTopc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_scaleTopc.UseVisualStyleBackColor = false;
            this.btn_scaleTopc.Click += new System.EventHandler(this.btn_scaleTopc_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.Color.White;
            this.btn_Delete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Delete.ForeColor = System.Drawing.Color.Black;
            this.btn_Delete.Image = global::MelvoRio.Properties.Resources.delete5;
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Delete.Location = new System.Drawing.Point(187, 8);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Delete.Size = new System.Drawing.Size(80, 80);
            this.btn_Delete.TabIndex = 12;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.Color.White;
            this.btn_Add.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 140, 196);
            this.btn_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Add.ForeColor = System.Drawing.Color.Black;
            this.btn_Add.Image = global::MelvoRio.Properties.Resources.add3;
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Add.Location = new System.Drawing.Point(98, 8);
            this.btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Padding = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.btn_Add.Size = new System.Drawing.Size(80, 80);
            this.btn_Add.TabIndex = 11;
            this.btn_Add.Text = "Add";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // pnl_line
            // 
            this.pnl_line.BackColor = System.Drawing.Color.White;
            this.pnl_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_line.Location = new System.Drawing.Point(0, 95);
            this.pnl_line.Name = "pnl_line";
            this.pnl_line.Size = new System.Drawing.Size(1239, 1);
            this.pnl_line.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 650);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1239, 10);
            this.panel2.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 96);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnl_gridview);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.panel5);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(1239, 554);
            this.splitContainer1.SplitterDistance = 958;
            this.splitContainer1.TabIndex = 4;
            // 
            // pnl_gridview
            // 
            this.pnl_gridview.AutoScroll = true;
            this.pnl_gridview.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pnl_gridview.Controls.Add(this.cbb_UnitPrice);
            this.pnl_gridview.Controls.Add(this.cbb_Category);
            this.pnl_gridview.Controls.Add(this.cbb_WeightPcs);
            this.pnl_gridview.Controls.Add(this.btn_image);
            this.pnl_gridview.Controls.Add(this.cbb_model);
            this.pnl_gridview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridview.Location = new System.Drawing.Point(0, 0);
            this.pnl_gridview.Name = "pnl_gridview";
            this.pnl_gridview.Size = new System.Drawing.Size(958, 554);
            this.pnl_gridview.TabIndex = 0;
            // 
            // cbb_UnitPrice
            // 
            this.cbb_UnitPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_UnitPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbb_UnitPrice.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbb_UnitPrice.FormattingEnabled = true;
            this.cbb_UnitPrice.Items.AddRange(new object[] {
            "--",
            "pcs",
            "kg",
            "g",
            "lb",
            "oz"});
            this.cbb_UnitPrice.Location = new System.Drawing.Point(705, 419);
            this.cbb_UnitPrice.Name = "cbb_UnitPrice";
            this.cbb_UnitPrice.Size = new System.Drawing.Size(68, 27);
            this.cbb_UnitPrice.TabIndex = 6;
            this.cbb_UnitPrice.Visible = false;
            // 
            // cbb_Category
            // 
            this.cbb_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Category.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbb_Category.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbb_Category.FormattingEnabled = true;
            this.cbb_Category.Location = new System.Drawing.Point(705, 376);
            this.cbb_Category.Name = "cbb_Category";
            this.cbb_Category.Size = new System.Drawing.Size(68, 27);
            this.cbb_Category.TabIndex = 6;
            // 
            // cbb_WeightPcs
            // 
            this.cbb_WeightPcs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_WeightPcs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbb_WeightPcs.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbb_WeightPcs.FormattingEnabled = true;
            this.cbb_WeightPcs.Location = new System.Drawing.Point(705, 325);
            this.cbb_WeightPcs.Name = "cbb_WeightPcs";
            this.cbb_WeightPcs.Size = new System.Drawing.Size(68, 27);
            this.cbb_WeightPcs.TabIndex = 6;
            // 
            // btn_image
            // 
            this.btn_image.Location = new System.Drawing.Point(642, 447);
            this.btn_image.Name = "btn_image";
            this.btn_image.Size = new System.Drawing.Size(60, 23);
            this.btn_image.TabIndex = 5;
            this.btn_image.Text = "......";
            this.btn_image.UseVisualStyleBackColor = true;
            this.btn_image.Visible = false;
            this.btn_image.Click += new System.EventHandler(this.btn_image_Click);
            // 
            // cbb_model
            // 
            this.cbb_model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_model.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbb_model.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbb_model.FormattingEnabled = true;
            this.cbb_model.Location = new System.Drawing.Point(677, 582);
            this.cbb_model.Name = "cbb_model";
            this.cbb_model.Size = new System.Drawing.Size(121, 27);
            this.cbb_model.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.btn_PanelImage);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.tb_ProductAbbr);
            this.panel5.Controls.Add(this.tb_Price);
            this.panel5.Controls.Add(this.tb_PLUNumber);
            this.panel5.Controls.Add(this.tb_Image);
            this.panel5.Controls.Add(this.tb_ProductName);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 84);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(277, 416);
            this.panel5.TabIndex = 9;
            // 
            // btn_PanelImage
            // 
            this.btn_PanelImage.Location = new System.Drawing.Point(230, 120);
            this.btn_PanelImage.Name = "btn_PanelImage";
            this.btn_PanelImage.Size = new System.Drawing.Size(37, 23);
            this.btn_PanelImage.TabIndex = 6;
            this.btn_PanelImage.Text = "...";
            this.btn_PanelImage.UseVisualStyleBackColor = true;
            this.btn_PanelImage.Click += new System.EventHandler(this.btn_PanelImage_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "Abbreviation";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "Price";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "PLU Num";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Image";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "Product Name";
            // 
            // tb_ProductAbbr
            // 
            this.tb_ProductAbbr.Location = new System.Drawing.Point(100, 83);
            this.tb_ProductAbbr.Name = "tb_ProductAbbr";
            this.tb_ProductAbbr.Size = new System.Drawing.Size(167, 21);
            this.tb_ProductAbbr.TabIndex = 1;
            // 
            // tb_Price
            // 
            this.tb_Price.Location = new System.Drawing.Point(100, 161);
            this.tb_Price.Name = "tb_Price";
            this.tb_Price.Size = new System.Drawing.Size(167, 21);
            this.tb_Price.TabIndex = 1;
            // 
            // tb_PLUNumber
            // 
            this.tb_PLUNumber.Location = new System.Drawing.Point(100, 14);
            this.tb_PLUNumber.Name = "tb_PLUNumber";
            this.tb_PLUNumber.Size = new System.Drawing.Size(167, 21);
            this.tb_PLUNumber.TabIndex = 0;
            // 
            // tb_Image
            // 
            this.tb_Image.Enabled = false;
            this.tb_Image.Location = new System.Drawing.Point(100, 122);
            this.tb_Image.Name = "tb_Image";
            this.tb_Image.Size = new System.Drawing.Size(124, 21);
            this.tb_Image.TabIndex = 0;
            // 
            // tb_ProductName
            // 
            this.tb_ProductName.Location = new System.Drawing.Point(100, 47);
            this.tb_ProductName.Name = "tb_ProductName";
            this.tb_ProductName.Size = new System.Drawing.Size(167, 21);
            this.tb_ProductName.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.panel4.Controls.Add(this.spb_mini);
            this.panel4.Controls.Add(this.lb_pluname);
            this.panel4.Controls.Add(this.lb_pluPrice);
            this.panel4.Controls.Add(this.lb_plunumber);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(277, 84);
            this.panel4.TabIndex = 8;
            // 
            // spb_mini
            // 
            this.spb_mini.BackColor = System.Drawing.Color.Transparent;
            this.spb_mini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.spb_mini.Image = ((System.Drawing.Image)(resources.GetObject("spb_mini.Image")));
            this.spb_mini.Location = new System.Drawing.Point(257, 4);
            this.spb_mini.Name = "spb_mini";
            this.spb_mini.Size = new System.Drawing.Size(14, 21);
            this.spb_mini.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.spb_mini.TabIndex = 4;
            this.spb_mini.TabStop = false;
            this.spb_mini.Click += new System.EventHandler(this.spb_mini_Click);
            // 
            // lb_pluname
            // 
            this.lb_pluname.AutoSize = true;
            this.lb_pluname.Font = new System.Drawing.Font("宋体", 13F);
            this.lb_pluname.ForeColor = System.Drawing.Color.White;
            this.lb_pluname.Location = new System.Drawing.Point(109, 52);
            this.lb_pluname.Name = "lb_pluname";
            this.lb_pluname.Size = new System.Drawing.Size(53, 18);
            this.lb_pluname.TabIndex = 3;
            this.lb_pluname.Text = "Apple";
            // 
            // lb_pluPrice
            // 
            this.lb_pluPrice.AutoSize = true;
            this.lb_pluPrice.Font = new System.Drawing.Font("宋体", 13F);
            this.lb_pluPrice.ForeColor = System.Drawing.Color.White;
            this.lb_pluPrice.Location = new System.Drawing.Point(181, 16);
            this.lb_pluPrice.Name = "lb_pluPrice";
            this.lb_pluPrice.Size = new System.Drawing.Size(53, 18);
            this.lb_pluPrice.TabIndex = 3;
            this.lb_pluPrice.Text = "$0.00";
            // 
            // lb_plunumber
            // 
            this.lb_plunumber.AutoSize = true;
            this.lb_plunumber.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold);
            this.lb_plunumber.ForeColor = System.Drawing.Color.White;
            this.lb_plunumber.Location = new System.Drawing.Point(107, 16);
            this.lb_plunumber.Name = "lb_plunumber";
            this.lb_plunumber.Size = new System.Drawing.Size(48, 18);
            this.lb_plunumber.TabIndex = 3;
            this.lb_plunumber.Text = "1001";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(11, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 62);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.skinButton1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 500);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(277, 54);
            this.panel3.TabIndex = 7;
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.BaseColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.skinButton1.BorderColor = System.Drawing.Color.Transparent;
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.skinButton1.GlowColor = System.Drawing.Color.Transparent;
            this.skinButton1.IsDrawBorder = false;
            this.skinButton1.IsDrawGlass = false;
            this.skinButton1.Location = new System.Drawing.Point(63, 16);
            this.skinButton1.MouseBack = null;
            this.skinButton1.MouseBaseColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Radius = 10;
            this.skinButton1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinButton1.Size = new System.Drawing.Size(196, 31);
            this.skinButton1.TabIndex = 0;
            this.skinButton1.Text = "Save";
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Visible = false;
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            // 
            // Frm_ProductManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1239, 660);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnl_line);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_ProductManager";
            this.Text = "Product Info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ProductManager_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ProductManager_Load);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spb_max)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnl_gridview.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spb_mini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl_line;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btn_In_Out;
        private System.Windows.Forms.Button btn_Field;
        private System.Windows.Forms.Button btn_pcToscale;
        private System.Windows.Forms.Button btn_scaleTopc;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Panel pnl_gridview;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_ProductAbbr;
        private System.Windows.Forms.TextBox tb_Price;
        private System.Windows.Forms.TextBox tb_ProductName;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lb_pluname;
        private System.Windows.Forms.Label lb_pluPrice;
        private System.Windows.Forms.Label lb_plunumber;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private CCWin.SkinControl.SkinButton skinButton1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_PLUNumber;
        private System.Windows.Forms.ComboBox cbb_model;
        private System.Windows.Forms.Button btn_find;
        private CCWin.SkinControl.SkinTextBox skinTextBox1;
        private CCWin.SkinControl.SkinComboBox skinComboBox3;
        private CCWin.SkinControl.SkinComboBox skinComboBox2;
        private CCWin.SkinControl.SkinComboBox skinComboBox1;
        private System.Windows.Forms.Button btn_image;
        private System.Windows.Forms.Button btn_PanelImage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_Image;
        private System.Windows.Forms.ComboBox cbb_WeightPcs;
        private CCWin.SkinControl.SkinPictureBox spb_mini;
        private System.Windows.Forms.Button btn_Rescan;
        private CCWin.SkinControl.SkinPictureBox spb_max;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ComboBox cbb_Category;
        private System.Windows.Forms.ComboBox cbb_UnitPrice;
    }
}
