namespace MelvoRio
{
    partial class IP_lABELDe2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IP_lABELDe2));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("BarCode");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("PLUNumber");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Name1");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("ItemCode");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("ProductType");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("UnitPrice");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("PriceWeightUnit");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("ResultUnit");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Result");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Remark1");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("PriceUnit");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("PackedDate");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("UseByDate");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("ProducedDate");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("ExtraText1");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("ExtraText2");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("ExtraText3");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("ExtraText4");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Product", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Net");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Gross");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Tare");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("WeightUnit");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("CompanyName");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("DepartmentNo");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("ScaleNo");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Phone");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Address");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Price");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("TotalPrice");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Date");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Time");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("User");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("BATCHNUMBER");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Other", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34});
            this.tsr1 = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tss11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tsddbtn_PLU = new System.Windows.Forms.ToolStripDropDownButton();
            this.tss_1 = new System.Windows.Forms.ToolStripSeparator();
            this.tss_2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbtn_Question = new System.Windows.Forms.ToolStripDropDownButton();
            this.genericText1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genericText8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_02 = new System.Windows.Forms.ToolStripSeparator();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsr2 = new System.Windows.Forms.ToolStrip();
            this.tslbl_LabelTemplates = new System.Windows.Forms.ToolStripLabel();
            this.tscbo_LabelTemplates = new System.Windows.Forms.ToolStripComboBox();
            this.tss22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.skinTreeView1 = new CCWin.SkinControl.SkinTreeView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cbb_barcodeformat = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsr1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tsr2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsr1
            // 
            this.tsr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(245)))), ((int)(((byte)(253)))));
            this.tsr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.tsr1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsr1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.tss11,
            this.toolStripButton3});
            this.tsr1.Location = new System.Drawing.Point(0, 0);
            this.tsr1.Name = "tsr1";
            this.tsr1.Size = new System.Drawing.Size(1081, 27);
            this.tsr1.TabIndex = 111;
            this.tsr1.Text = "toolStrip2";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.saveToolStripButton.Text = "Save(&S)";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // tss11
            // 
            this.tss11.Name = "tss11";
            this.tss11.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::MelvoRio.Properties.Resources.Down1;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // tsddbtn_PLU
            // 
            this.tsddbtn_PLU.Name = "tsddbtn_PLU";
            this.tsddbtn_PLU.Size = new System.Drawing.Size(23, 23);
            // 
            // tss_1
            // 
            this.tss_1.Name = "tss_1";
            this.tss_1.Size = new System.Drawing.Size(204, 6);
            this.tss_1.Visible = false;
            // 
            // tss_2
            // 
            this.tss_2.Name = "tss_2";
            this.tss_2.Size = new System.Drawing.Size(183, 6);
            // 
            // tsddbtn_Question
            // 
            this.tsddbtn_Question.Name = "tsddbtn_Question";
            this.tsddbtn_Question.Size = new System.Drawing.Size(23, 23);
            // 
            // genericText1ToolStripMenuItem
            // 
            this.genericText1ToolStripMenuItem.Name = "genericText1ToolStripMenuItem";
            this.genericText1ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText1ToolStripMenuItem.Text = "Remark1";
            // 
            // genericText2ToolStripMenuItem
            // 
            this.genericText2ToolStripMenuItem.Name = "genericText2ToolStripMenuItem";
            this.genericText2ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText2ToolStripMenuItem.Text = "Remark2";
            // 
            // genericText3ToolStripMenuItem
            // 
            this.genericText3ToolStripMenuItem.Name = "genericText3ToolStripMenuItem";
            this.genericText3ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText3ToolStripMenuItem.Text = "Remark3";
            // 
            // genericText4ToolStripMenuItem
            // 
            this.genericText4ToolStripMenuItem.Name = "genericText4ToolStripMenuItem";
            this.genericText4ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText4ToolStripMenuItem.Text = "Remark4";
            // 
            // genericText5ToolStripMenuItem
            // 
            this.genericText5ToolStripMenuItem.Name = "genericText5ToolStripMenuItem";
            this.genericText5ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText5ToolStripMenuItem.Text = "Remark5";
            // 
            // genericText6ToolStripMenuItem
            // 
            this.genericText6ToolStripMenuItem.Name = "genericText6ToolStripMenuItem";
            this.genericText6ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText6ToolStripMenuItem.Text = "Remark6";
            // 
            // genericText7ToolStripMenuItem
            // 
            this.genericText7ToolStripMenuItem.Name = "genericText7ToolStripMenuItem";
            this.genericText7ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText7ToolStripMenuItem.Text = "Remark7";
            // 
            // genericText8ToolStripMenuItem
            // 
            this.genericText8ToolStripMenuItem.Name = "genericText8ToolStripMenuItem";
            this.genericText8ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.genericText8ToolStripMenuItem.Text = "Remark8";
            // 
            // tss_02
            // 
            this.tss_02.Name = "tss_02";
            this.tss_02.Size = new System.Drawing.Size(160, 6);
            this.tss_02.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(114, 26);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.cutToolStripMenuItem.Text = "Delete";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // tsr2
            // 
            this.tsr2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.tsr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.tsr2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsr2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbl_LabelTemplates,
            this.tscbo_LabelTemplates,
            this.tss22,
            this.toolStripButton2});
            this.tsr2.Location = new System.Drawing.Point(0, 27);
            this.tsr2.Name = "tsr2";
            this.tsr2.Size = new System.Drawing.Size(1081, 39);
            this.tsr2.TabIndex = 116;
            this.tsr2.Text = "toolStrip3";
            // 
            // tslbl_LabelTemplates
            // 
            this.tslbl_LabelTemplates.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tslbl_LabelTemplates.Name = "tslbl_LabelTemplates";
            this.tslbl_LabelTemplates.Size = new System.Drawing.Size(116, 36);
            this.tslbl_LabelTemplates.Text = "Label Templates";
            // 
            // tscbo_LabelTemplates
            // 
            this.tscbo_LabelTemplates.Items.AddRange(new object[] {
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
            this.tscbo_LabelTemplates.Name = "tscbo_LabelTemplates";
            this.tscbo_LabelTemplates.Size = new System.Drawing.Size(121, 39);
            this.tscbo_LabelTemplates.Text = "10";
            this.tscbo_LabelTemplates.SelectedIndexChanged += new System.EventHandler(this.tscbo_LabelTemplates_SelectedIndexChanged);
            // 
            // tss22
            // 
            this.tss22.Name = "tss22";
            this.tss22.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::MelvoRio.Properties.Resources.Rectangle1;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.skinTreeView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(199, 526);
            this.panel2.TabIndex = 123;
            // 
            // skinTreeView1
            // 
            this.skinTreeView1.BorderColor = System.Drawing.Color.Transparent;
            this.skinTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTreeView1.Location = new System.Drawing.Point(0, 0);
            this.skinTreeView1.Name = "skinTreeView1";
            treeNode1.Name = "BarCode";
            treeNode1.Text = "BarCode";
            treeNode2.Name = "PLUNumber";
            treeNode2.Text = "PLUNumber";
            treeNode3.Name = "Name1";
            treeNode3.Text = "Name1";
            treeNode4.Name = "ItemCode";
            treeNode4.Text = "ItemCode";
            treeNode5.Name = "ProductType";
            treeNode5.Text = "ProductType";
            treeNode6.Name = "UnitPrice";
            treeNode6.Text = "UnitPrice";
            treeNode7.Name = "PriceWeightUnit";
            treeNode7.Text = "PriceWeightUnit";
            treeNode8.Name = "ResultUnit";
            treeNode8.Text = "ResultUnit";
            treeNode9.Name = "Result";
            treeNode9.Text = "Result";
            treeNode10.Name = "Remark1";
            treeNode10.Text = "Remark1";
            treeNode11.Name = "PriceUnit";
            treeNode11.Text = "PriceUnit";
            treeNode12.Name = "PackedDate";
            treeNode12.Text = "PackedDate";
            treeNode13.Name = "UseByDate";
            treeNode13.Text = "UseByDate";
            treeNode14.Name = "ProducedDate";
            treeNode14.Text = "ProducedDate";
            treeNode15.Name = "ExtraText1";
            treeNode15.Text = "ExtraText1";
            treeNode16.Name = "ExtraText2";
            treeNode16.Text = "ExtraText2";
            treeNode17.Name = "ExtraText3";
            treeNode17.Text = "ExtraText3";
            treeNode18.Name = "ExtraText4";
            treeNode18.Text = "ExtraText4";
            treeNode19.Name = "Product";
            treeNode19.Text = "Product";
            treeNode20.Name = "Net";
            treeNode20.Text = "Net";
            treeNode21.Name = "Gross";
            treeNode21.Text = "Gross";
            treeNode22.Name = "Tare";
            treeNode22.Text = "Tare";
            treeNode23.Name = "WeightUnit";
            treeNode23.Text = "WeightUnit";
            treeNode24.Name = "CompanyName";
            treeNode24.Text = "CompanyName";
            treeNode25.Name = "DepartmentNo";
            treeNode25.Text = "DepartmentNo";
            treeNode26.Name = "ScaleNo";
            treeNode26.Text = "ScaleNo";
            treeNode27.Name = "Phone";
            treeNode27.Text = "Phone";
            treeNode28.Name = "Address";
            treeNode28.Text = "Address";
            treeNode29.Name = "Price";
            treeNode29.Text = "Price";
            treeNode30.Name = "TotalPrice";
            treeNode30.Text = "TotalPrice";
            treeNode31.Name = "Date";
            treeNode31.Text = "Date";
            treeNode32.Name = "Time";
            treeNode32.Text = "Time";
            treeNode33.Name = "User";
            treeNode33.Text = "User";
            treeNode34.Name = "BATCHNUMBER";
            treeNode34.Text = "BATCHNUMBER";
            treeNode35.Name = "Other";
            treeNode35.Text = "Other";
            this.skinTreeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode19,
            treeNode35});
            this.skinTreeView1.Size = new System.Drawing.Size(199, 526);
            this.skinTreeView1.TabIndex = 7;
            this.skinTreeView1.DoubleClick += new System.EventHandler(this.skinTreeView1_DoubleClick);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(878, 66);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(203, 526);
            this.panel4.TabIndex = 125;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cbb_barcodeformat);
            this.panel5.Location = new System.Drawing.Point(3, 7);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(200, 100);
            this.panel5.TabIndex = 1;
            this.panel5.Visible = false;
            // 
            // cbb_barcodeformat
            // 
            this.cbb_barcodeformat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cbb_barcodeformat.FormattingEnabled = true;
            this.cbb_barcodeformat.Location = new System.Drawing.Point(5, 14);
            this.cbb_barcodeformat.Name = "cbb_barcodeformat";
            this.cbb_barcodeformat.Size = new System.Drawing.Size(189, 24);
            this.cbb_barcodeformat.TabIndex = 0;
            this.cbb_barcodeformat.SelectedIndexChanged += new System.EventHandler(this.cbb_barcodeformat_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(199, 66);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(679, 526);
            this.panel3.TabIndex = 126;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(17, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 400);
            this.panel1.TabIndex = 115;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // IP_lABELDe2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1081, 592);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tsr2);
            this.Controls.Add(this.tsr1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.KeyPreview = true;
            this.Name = "IP_lABELDe2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "L 2.0";
            this.Load += new System.EventHandler(this.Frm_LabelDesign1_Load);
            this.tsr1.ResumeLayout(false);
            this.tsr1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tsr2.ResumeLayout(false);
            this.tsr2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsr1;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator tss11;
        private System.Windows.Forms.ToolStripDropDownButton tsddbtn_PLU;
        private System.Windows.Forms.ToolStripDropDownButton tsddbtn_Question;
        private System.Windows.Forms.ToolStripMenuItem genericText1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genericText8ToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.ToolStripSeparator tss_1;
        private System.Windows.Forms.ToolStripSeparator tss_02;
        private System.Windows.Forms.ToolStripSeparator tss_2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tsr2;
        private System.Windows.Forms.ToolStripLabel tslbl_LabelTemplates;
        private System.Windows.Forms.ToolStripComboBox tscbo_LabelTemplates;
        private System.Windows.Forms.ToolStripSeparator tss22;
        private System.Windows.Forms.Panel panel2;
        private CCWin.SkinControl.SkinTreeView skinTreeView1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbb_barcodeformat;
        private System.Windows.Forms.Panel panel5;
    }
}
