namespace MelvoRio
{
    partial class Frm_Market_Report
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
            this.pnl_Right = new System.Windows.Forms.Panel();
            this.pnl_Center = new System.Windows.Forms.Panel();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.pnl_Top = new System.Windows.Forms.Panel();
            this.pnl_Total = new System.Windows.Forms.Panel();
            this.pic_Total = new System.Windows.Forms.PictureBox();
            this.mnu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_Total = new System.Windows.Forms.Label();
            this.pnl_Weight = new System.Windows.Forms.Panel();
            this.pic_Weight = new System.Windows.Forms.PictureBox();
            this.lbl_Weight = new System.Windows.Forms.Label();
            this.pnl_Count = new System.Windows.Forms.Panel();
            this.pic_Count = new System.Windows.Forms.PictureBox();
            this.lbl_Count = new System.Windows.Forms.Label();
            this.pnl_Left = new System.Windows.Forms.Panel();
            this.btn_Receive = new System.Windows.Forms.Button();
            this.btn_Export = new System.Windows.Forms.Button();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Ranking = new System.Windows.Forms.Button();
            this.rdo_Sales = new System.Windows.Forms.RadioButton();
            this.rdo_Monthly = new System.Windows.Forms.RadioButton();
            this.rdo_Week = new System.Windows.Forms.RadioButton();
            this.rdo_Today = new System.Windows.Forms.RadioButton();
            this.lbl_title = new System.Windows.Forms.Label();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pnl_Right.SuspendLayout();
            this.pnl_Top.SuspendLayout();
            this.pnl_Total.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Total)).BeginInit();
            this.mnu.SuspendLayout();
            this.pnl_Weight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Weight)).BeginInit();
            this.pnl_Count.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Count)).BeginInit();
            this.pnl_Left.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Right
            // 
            this.pnl_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Right.Controls.Add(this.pnl_Center);
            this.pnl_Right.Controls.Add(this.pnl_Bottom);
            this.pnl_Right.Controls.Add(this.pnl_Top);
            this.pnl_Right.Location = new System.Drawing.Point(170, 0);
            this.pnl_Right.Name = "pnl_Right";
            this.pnl_Right.Size = new System.Drawing.Size(814, 642);
            this.pnl_Right.TabIndex = 5;
            // 
            // pnl_Center
            // 
            this.pnl_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Center.Location = new System.Drawing.Point(0, 224);
            this.pnl_Center.Name = "pnl_Center";
            this.pnl_Center.Size = new System.Drawing.Size(814, 368);
            this.pnl_Center.TabIndex = 4;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 592);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(814, 50);
            this.pnl_Bottom.TabIndex = 3;
            this.pnl_Bottom.Visible = false;
            // 
            // pnl_Top
            // 
            this.pnl_Top.Controls.Add(this.pnl_Total);
            this.pnl_Top.Controls.Add(this.pnl_Weight);
            this.pnl_Top.Controls.Add(this.pnl_Count);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(814, 224);
            this.pnl_Top.TabIndex = 2;
            // 
            // pnl_Total
            // 
            this.pnl_Total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Total.Controls.Add(this.pic_Total);
            this.pnl_Total.Controls.Add(this.lbl_Total);
            this.pnl_Total.Location = new System.Drawing.Point(543, 2);
            this.pnl_Total.Name = "pnl_Total";
            this.pnl_Total.Size = new System.Drawing.Size(270, 220);
            this.pnl_Total.TabIndex = 1;
            // 
            // pic_Total
            // 
            this.pic_Total.ContextMenuStrip = this.mnu;
            this.pic_Total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Total.Location = new System.Drawing.Point(0, 24);
            this.pic_Total.Name = "pic_Total";
            this.pic_Total.Size = new System.Drawing.Size(268, 194);
            this.pic_Total.TabIndex = 4;
            this.pic_Total.TabStop = false;
            // 
            // mnu
            // 
            this.mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveAs});
            this.mnu.Name = "mnu";
            this.mnu.Size = new System.Drawing.Size(131, 26);
            this.mnu.Opening += new System.ComponentModel.CancelEventHandler(this.mnu_Opening);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Size = new System.Drawing.Size(130, 22);
            this.mnuSaveAs.Text = "Save As...";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // lbl_Total
            // 
            this.lbl_Total.BackColor = System.Drawing.Color.FromArgb(96, 166, 216);
            this.lbl_Total.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Total.Font = new System.Drawing.Font("等线", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Total.ForeColor = System.Drawing.Color.White;
            this.lbl_Total.Location = new System.Drawing.Point(0, 0);
            this.lbl_Total.Name = "lbl_Total";
            this.lbl_Total.Size = new System.Drawing.Size(268, 24);
            this.lbl_Total.TabIndex = 3;
            this.lbl_Total.Text = "Total";
            this.lbl_Total.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl_Weight
            // 
            this.pnl_Weight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Weight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Weight.Controls.Add(this.pic_Weight);
            this.pnl_Weight.Controls.Add(this.lbl_Weight);
            this.pnl_Weight.Location = new System.Drawing.Point(271, 2);
            this.pnl_Weight.Name = "pnl_Weight";
            this.pnl_Weight.Size = new System.Drawing.Size(270, 220);
            this.pnl_Weight.TabIndex = 2;
            // 
            // pic_Weight
            // 
            this.pic_Weight.ContextMenuStrip = this.mnu;
            this.pic_Weight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Weight.Location = new System.Drawing.Point(0, 24);
            this.pic_Weight.Name = "pic_Weight";
            this.pic_Weight.Size = new System.Drawing.Size(268, 194);
            this.pic_Weight.TabIndex = 4;
            this.pic_Weight.TabStop = false;
            // 
            // lbl_Weight
            // 
            this.lbl_Weight.BackColor = System.Drawing.Color.FromArgb(171, 210, 100);
            this.lbl_Weight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Weight.Font = new System.Drawing.Font("等线", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Weight.ForeColor = System.Drawing.Color.White;
            this.lbl_Weight.Location = new System.Drawing.Point(0, 0);
            this.lbl_Weight.Name = "lbl_Weight";
            this.lbl_Weight.Size = new System.Drawing.Size(268, 24);
            this.lbl_Weight.TabIndex = 3;
            this.lbl_Weight.Text = "Weight";
            this.lbl_Weight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl_Count
            // 
            this.pnl_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Count.Controls.Add(this.pic_Count);
            this.pnl_Count.Controls.Add(this.lbl_Count);
            this.pnl_Count.Location = new System.Drawing.Point(0, 2);
            this.pnl_Count.Name = "pnl_Count";
            this.pnl_Count.Size = new System.Drawing.Size(270, 220);
            this.pnl_Count.TabIndex = 3;
            // 
            // pic_Count
            // 
            this.pic_Count.ContextMenuStrip = this.mnu;
            this.pic_Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Count.Location = new System.Drawing.Point(0, 24);
            this.pic_Count.Name = "pic_Count";
            this.pic_Count.Size = new System.Drawing.Size(268, 194);
            this.pic_Count.TabIndex = 2;
            this.pic_Count.TabStop = false;
            // 
            // lbl_Count
            // 
            this.lbl_Count.BackColor = System.Drawing.Color.FromArgb(245, 137, 137);
            this.lbl_Count.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Count.Font = new System.Drawing.Font("等线", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Count.ForeColor = System.Drawing.Color.White;
            this.lbl_Count.Location = new System.Drawing.Point(0, 0);
            this.lbl_Count.Name = "lbl_Count";
            this.lbl_Count.Size = new System.Drawing.Size(268, 24);
            this.lbl_Count.TabIndex = 1;
            this.lbl_Count.Text = "Count";
            this.lbl_Count.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl_Left
            // 
            this.pnl_Left.BackColor = System.Drawing.Color.White;
            this.pnl_Left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Left.Controls.Add(this.btn_Receive);
            this.pnl_Left.Controls.Add(this.btn_Export);
            this.pnl_Left.Controls.Add(this.btn_Print);
            this.pnl_Left.Controls.Add(this.btn_Exit);
            this.pnl_Left.Controls.Add(this.btn_Ranking);
            this.pnl_Left.Controls.Add(this.rdo_Sales);
            this.pnl_Left.Controls.Add(this.rdo_Monthly);
            this.pnl_Left.Controls.Add(this.rdo_Week);
            this.pnl_Left.Controls.Add(this.rdo_Today);
            this.pnl_Left.Controls.Add(this.lbl_title);
            this.pnl_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Left.Location = new System.Drawing.Point(0, 0);
            this.pnl_Left.Name = "pnl_Left";
            this.pnl_Left.Size = new System.Drawing.Size(170, 642);
            this.pnl_Left.TabIndex = 1;
            // 
            // btn_Receive
            // 
            this.btn_Receive.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Receive.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Receive.FlatAppearance.BorderSize = 0;
            this.btn_Receive.Font = new System.Drawing.Font("等线", 12F);
            this.btn_Receive.ForeColor = System.Drawing.Color.Black;
            this.btn_Receive.Image = Properties.Resources.Receive;
            this.btn_Receive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Receive.Location = new System.Drawing.Point(26, 498);
            this.btn_Receive.Name = "btn_Receive";
            this.btn_Receive.Size = new System.Drawing.Size(120, 35);
            this.btn_Receive.TabIndex = 24;
            this.btn_Receive.Text = "Receive";
            this.btn_Receive.UseVisualStyleBackColor = false;
            this.btn_Receive.Click += new System.EventHandler(this.btn_Receive_Click);
            // 
            // btn_Export
            // 
            this.btn_Export.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Export.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Export.FlatAppearance.BorderSize = 0;
            this.btn_Export.Font = new System.Drawing.Font("等线", 12F);
            this.btn_Export.ForeColor = System.Drawing.Color.Black;
            this.btn_Export.Image = Properties.Resources.Excel;
            this.btn_Export.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Export.Location = new System.Drawing.Point(26, 544);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(120, 35);
            this.btn_Export.TabIndex = 27;
            this.btn_Export.Text = "Export";
            this.btn_Export.UseVisualStyleBackColor = false;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.Color.FromArgb(167, 41, 57);
            this.btn_Print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 41, 57);
            this.btn_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Print.Font = new System.Drawing.Font("等线", 12F);
            this.btn_Print.ForeColor = System.Drawing.Color.White;
            this.btn_Print.Image = Properties.Resources.Print1;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(26, 452);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(120, 35);
            this.btn_Print.TabIndex = 26;
            this.btn_Print.Text = "Print";
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Exit.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Exit.FlatAppearance.BorderSize = 0;
            this.btn_Exit.Font = new System.Drawing.Font("等线", 12F);
            this.btn_Exit.ForeColor = System.Drawing.Color.Black;
            this.btn_Exit.Image = Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(26, 590);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(120, 35);
            this.btn_Exit.TabIndex = 28;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Ranking
            // 
            this.btn_Ranking.BackColor = System.Drawing.Color.FromArgb(167, 41, 57);
            this.btn_Ranking.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 41, 57);
            this.btn_Ranking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ranking.Font = new System.Drawing.Font("等线", 12F);
            this.btn_Ranking.ForeColor = System.Drawing.Color.White;
            this.btn_Ranking.Image = Properties.Resources.Ranking;
            this.btn_Ranking.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Ranking.Location = new System.Drawing.Point(26, 406);
            this.btn_Ranking.Name = "btn_Ranking";
            this.btn_Ranking.Size = new System.Drawing.Size(120, 35);
            this.btn_Ranking.TabIndex = 25;
            this.btn_Ranking.Text = "Ranking";
            this.btn_Ranking.UseVisualStyleBackColor = false;
            this.btn_Ranking.Click += new System.EventHandler(this.btn_Ranking_Click);
            // 
            // rdo_Sales
            // 
            this.rdo_Sales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_Sales.AutoSize = true;
            this.rdo_Sales.Font = new System.Drawing.Font("等线", 12F);
            this.rdo_Sales.ForeColor = System.Drawing.Color.Black;
            this.rdo_Sales.Location = new System.Drawing.Point(25, 240);
            this.rdo_Sales.Name = "rdo_Sales";
            this.rdo_Sales.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_Sales.Size = new System.Drawing.Size(116, 22);
            this.rdo_Sales.TabIndex = 23;
            this.rdo_Sales.Text = "Sales details";
            this.rdo_Sales.UseVisualStyleBackColor = true;
            this.rdo_Sales.Click += new System.EventHandler(this.rdo_Sales_Click);
            // 
            // rdo_Monthly
            // 
            this.rdo_Monthly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_Monthly.AutoSize = true;
            this.rdo_Monthly.Font = new System.Drawing.Font("等线", 12F);
            this.rdo_Monthly.ForeColor = System.Drawing.Color.Black;
            this.rdo_Monthly.Location = new System.Drawing.Point(18, 191);
            this.rdo_Monthly.Name = "rdo_Monthly";
            this.rdo_Monthly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_Monthly.Size = new System.Drawing.Size(123, 22);
            this.rdo_Monthly.TabIndex = 22;
            this.rdo_Monthly.Text = "Monthly report";
            this.rdo_Monthly.UseVisualStyleBackColor = true;
            this.rdo_Monthly.Click += new System.EventHandler(this.rdo_Monthly_Click);
            // 
            // rdo_Week
            // 
            this.rdo_Week.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_Week.AutoSize = true;
            this.rdo_Week.Font = new System.Drawing.Font("等线", 12F);
            this.rdo_Week.ForeColor = System.Drawing.Color.Black;
            this.rdo_Week.Location = new System.Drawing.Point(29, 142);
            this.rdo_Week.Name = "rdo_Week";
            this.rdo_Week.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_Week.Size = new System.Drawing.Size(112, 22);
            this.rdo_Week.TabIndex = 22;
            this.rdo_Week.Text = "Week report";
            this.rdo_Week.UseVisualStyleBackColor = true;
            this.rdo_Week.Click += new System.EventHandler(this.rdo_Week_Click);
            // 
            // rdo_Today
            // 
            this.rdo_Today.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_Today.AutoSize = true;
            this.rdo_Today.Checked = true;
            this.rdo_Today.Font = new System.Drawing.Font("等线", 12F);
            this.rdo_Today.ForeColor = System.Drawing.Color.Black;
            this.rdo_Today.Location = new System.Drawing.Point(29, 93);
            this.rdo_Today.Name = "rdo_Today";
            this.rdo_Today.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_Today.Size = new System.Drawing.Size(112, 22);
            this.rdo_Today.TabIndex = 21;
            this.rdo_Today.TabStop = true;
            this.rdo_Today.Text = "Today report";
            this.rdo_Today.UseVisualStyleBackColor = true;
            this.rdo_Today.Click += new System.EventHandler(this.rdo_Today_Click);
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new System.Drawing.Font("等线", 27F);
            this.lbl_title.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl_title.Location = new System.Drawing.Point(20, 10);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(126, 41);
            this.lbl_title.TabIndex = 24;
            this.lbl_title.Text = "Report";
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // Frm_Market_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 642);
            this.Controls.Add(this.pnl_Right);
            this.Controls.Add(this.pnl_Left);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Market_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "R 1.0";
            this.Load += new System.EventHandler(this.Frm_Market_Report_Load);
            this.pnl_Right.ResumeLayout(false);
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Total.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Total)).EndInit();
            this.mnu.ResumeLayout(false);
            this.pnl_Weight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Weight)).EndInit();
            this.pnl_Count.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Count)).EndInit();
            this.pnl_Left.ResumeLayout(false);
            this.pnl_Left.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_Right;
        private System.Windows.Forms.ContextMenuStrip mnu;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        private System.Windows.Forms.Panel pnl_Left;
        private System.Windows.Forms.RadioButton rdo_Sales;
        private System.Windows.Forms.RadioButton rdo_Week;
        private System.Windows.Forms.RadioButton rdo_Today;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Button btn_Receive;
        private System.Windows.Forms.Button btn_Export;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Panel pnl_Center;
        private System.Windows.Forms.Panel pnl_Top;
        private System.Windows.Forms.Panel pnl_Total;
        private System.Windows.Forms.PictureBox pic_Total;
        private System.Windows.Forms.Label lbl_Total;
        private System.Windows.Forms.Panel pnl_Weight;
        private System.Windows.Forms.PictureBox pic_Weight;
        private System.Windows.Forms.Label lbl_Weight;
        private System.Windows.Forms.Panel pnl_Count;
        private System.Windows.Forms.PictureBox pic_Count;
        private System.Windows.Forms.Label lbl_Count;
        private System.Windows.Forms.Button btn_Ranking;
        private System.Windows.Forms.Panel pnl_Bottom;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.RadioButton rdo_Monthly;
    }
}
