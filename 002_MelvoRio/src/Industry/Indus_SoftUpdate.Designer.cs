namespace MelvoRio.Industry
{
    partial class Indus_SoftUpdate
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tb_fileName = new CCWin.SkinControl.SkinTextBox();
            this.btn_select = new CCWin.SkinControl.SkinButton();
            this.btn_download = new CCWin.SkinControl.SkinButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_langauage_update = new CCWin.SkinControl.SkinButton();
            this.tb_langauage_basefile = new CCWin.SkinControl.SkinTextBox();
            this.tb_langauage_retail = new CCWin.SkinControl.SkinTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_langauage_Retail = new System.Windows.Forms.LinkLabel();
            this.btn_langauage_base = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tb_fileName
            // 
            this.tb_fileName.BackColor = System.Drawing.Color.Transparent;
            this.tb_fileName.DownBack = null;
            this.tb_fileName.Icon = null;
            this.tb_fileName.IconIsButton = false;
            this.tb_fileName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_fileName.IsPasswordChat = '\0';
            this.tb_fileName.IsSystemPasswordChar = false;
            this.tb_fileName.Lines = new string[0];
            this.tb_fileName.Location = new System.Drawing.Point(3, 30);
            this.tb_fileName.Margin = new System.Windows.Forms.Padding(0);
            this.tb_fileName.MaxLength = 32767;
            this.tb_fileName.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_fileName.MouseBack = null;
            this.tb_fileName.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_fileName.Multiline = false;
            this.tb_fileName.Name = "tb_fileName";
            this.tb_fileName.NormlBack = null;
            this.tb_fileName.Padding = new System.Windows.Forms.Padding(5);
            this.tb_fileName.ReadOnly = false;
            this.tb_fileName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_fileName.Size = new System.Drawing.Size(466, 28);
            // 
            // 
            // 
            this.tb_fileName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_fileName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_fileName.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tb_fileName.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_fileName.SkinTxt.Name = "BaseText";
            this.tb_fileName.SkinTxt.Size = new System.Drawing.Size(456, 18);
            this.tb_fileName.SkinTxt.TabIndex = 0;
            this.tb_fileName.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_fileName.SkinTxt.WaterText = "";
            this.tb_fileName.TabIndex = 1;
            this.tb_fileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tb_fileName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_fileName.WaterText = "";
            this.tb_fileName.WordWrap = true;
            // 
            // btn_select
            // 
            this.btn_select.BackColor = System.Drawing.Color.Transparent;
            this.btn_select.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.btn_select.BorderColor = System.Drawing.Color.Transparent;
            this.btn_select.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_select.DownBack = null;
            this.btn_select.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_select.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_select.GlowColor = System.Drawing.Color.Transparent;
            this.btn_select.IsDrawBorder = false;
            this.btn_select.IsDrawGlass = false;
            this.btn_select.Location = new System.Drawing.Point(490, 27);
            this.btn_select.MouseBack = null;
            this.btn_select.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.btn_select.Name = "btn_select";
            this.btn_select.NormlBack = null;
            this.btn_select.Radius = 10;
            this.btn_select.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btn_select.Size = new System.Drawing.Size(110, 31);
            this.btn_select.TabIndex = 2;
            this.btn_select.Text = "Select";
            this.btn_select.UseVisualStyleBackColor = false;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // btn_download
            // 
            this.btn_download.BackColor = System.Drawing.Color.Transparent;
            this.btn_download.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.btn_download.BorderColor = System.Drawing.Color.Transparent;
            this.btn_download.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_download.DownBack = null;
            this.btn_download.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_download.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_download.GlowColor = System.Drawing.Color.Transparent;
            this.btn_download.IsDrawBorder = false;
            this.btn_download.IsDrawGlass = false;
            this.btn_download.Location = new System.Drawing.Point(490, 81);
            this.btn_download.MouseBack = null;
            this.btn_download.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.btn_download.Name = "btn_download";
            this.btn_download.NormlBack = null;
            this.btn_download.Radius = 10;
            this.btn_download.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btn_download.Size = new System.Drawing.Size(110, 31);
            this.btn_download.TabIndex = 2;
            this.btn_download.Text = "Update";
            this.btn_download.UseVisualStyleBackColor = false;
            this.btn_download.Click += new System.EventHandler(this.btn_download_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_fileName);
            this.groupBox1.Controls.Add(this.btn_download);
            this.groupBox1.Controls.Add(this.btn_select);
            this.groupBox1.Location = new System.Drawing.Point(29, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 119);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Software(*.bin)";
            // 
            // btn_langauage_update
            // 
            this.btn_langauage_update.BackColor = System.Drawing.Color.Transparent;
            this.btn_langauage_update.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.btn_langauage_update.BorderColor = System.Drawing.Color.Transparent;
            this.btn_langauage_update.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_langauage_update.DownBack = null;
            this.btn_langauage_update.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_langauage_update.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_langauage_update.GlowColor = System.Drawing.Color.Transparent;
            this.btn_langauage_update.IsDrawBorder = false;
            this.btn_langauage_update.IsDrawGlass = false;
            this.btn_langauage_update.Location = new System.Drawing.Point(526, 278);
            this.btn_langauage_update.MouseBack = null;
            this.btn_langauage_update.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.btn_langauage_update.Name = "btn_langauage_update";
            this.btn_langauage_update.NormlBack = null;
            this.btn_langauage_update.Radius = 10;
            this.btn_langauage_update.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btn_langauage_update.Size = new System.Drawing.Size(110, 31);
            this.btn_langauage_update.TabIndex = 10;
            this.btn_langauage_update.Text = "Update";
            this.btn_langauage_update.UseVisualStyleBackColor = false;
            this.btn_langauage_update.Click += new System.EventHandler(this.btn_langauage_update_Click);
            // 
            // tb_langauage_basefile
            // 
            this.tb_langauage_basefile.BackColor = System.Drawing.Color.Transparent;
            this.tb_langauage_basefile.DownBack = null;
            this.tb_langauage_basefile.Icon = null;
            this.tb_langauage_basefile.IconIsButton = false;
            this.tb_langauage_basefile.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_langauage_basefile.IsPasswordChat = '\0';
            this.tb_langauage_basefile.IsSystemPasswordChar = false;
            this.tb_langauage_basefile.Lines = new string[0];
            this.tb_langauage_basefile.Location = new System.Drawing.Point(39, 178);
            this.tb_langauage_basefile.Margin = new System.Windows.Forms.Padding(0);
            this.tb_langauage_basefile.MaxLength = 32767;
            this.tb_langauage_basefile.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_langauage_basefile.MouseBack = null;
            this.tb_langauage_basefile.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_langauage_basefile.Multiline = false;
            this.tb_langauage_basefile.Name = "tb_langauage_basefile";
            this.tb_langauage_basefile.NormlBack = null;
            this.tb_langauage_basefile.Padding = new System.Windows.Forms.Padding(5);
            this.tb_langauage_basefile.ReadOnly = false;
            this.tb_langauage_basefile.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_langauage_basefile.Size = new System.Drawing.Size(466, 28);
            // 
            // 
            // 
            this.tb_langauage_basefile.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_langauage_basefile.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_langauage_basefile.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tb_langauage_basefile.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_langauage_basefile.SkinTxt.Name = "BaseText";
            this.tb_langauage_basefile.SkinTxt.Size = new System.Drawing.Size(456, 18);
            this.tb_langauage_basefile.SkinTxt.TabIndex = 0;
            this.tb_langauage_basefile.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_langauage_basefile.SkinTxt.WaterText = "";
            this.tb_langauage_basefile.TabIndex = 8;
            this.tb_langauage_basefile.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tb_langauage_basefile.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_langauage_basefile.WaterText = "";
            this.tb_langauage_basefile.WordWrap = true;
            // 
            // tb_langauage_retail
            // 
            this.tb_langauage_retail.BackColor = System.Drawing.Color.Transparent;
            this.tb_langauage_retail.DownBack = null;
            this.tb_langauage_retail.Icon = null;
            this.tb_langauage_retail.IconIsButton = false;
            this.tb_langauage_retail.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_langauage_retail.IsPasswordChat = '\0';
            this.tb_langauage_retail.IsSystemPasswordChar = false;
            this.tb_langauage_retail.Lines = new string[0];
            this.tb_langauage_retail.Location = new System.Drawing.Point(39, 228);
            this.tb_langauage_retail.Margin = new System.Windows.Forms.Padding(0);
            this.tb_langauage_retail.MaxLength = 32767;
            this.tb_langauage_retail.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_langauage_retail.MouseBack = null;
            this.tb_langauage_retail.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_langauage_retail.Multiline = false;
            this.tb_langauage_retail.Name = "tb_langauage_retail";
            this.tb_langauage_retail.NormlBack = null;
            this.tb_langauage_retail.Padding = new System.Windows.Forms.Padding(5);
            this.tb_langauage_retail.ReadOnly = false;
            this.tb_langauage_retail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_langauage_retail.Size = new System.Drawing.Size(466, 28);
            // 
            // 
            // 
            this.tb_langauage_retail.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_langauage_retail.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_langauage_retail.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tb_langauage_retail.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_langauage_retail.SkinTxt.Name = "BaseText";
            this.tb_langauage_retail.SkinTxt.Size = new System.Drawing.Size(456, 18);
            this.tb_langauage_retail.SkinTxt.TabIndex = 0;
            this.tb_langauage_retail.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_langauage_retail.SkinTxt.WaterText = "";
            this.tb_langauage_retail.TabIndex = 9;
            this.tb_langauage_retail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tb_langauage_retail.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_langauage_retail.WaterText = "";
            this.tb_langauage_retail.WordWrap = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_langauage_Retail);
            this.groupBox2.Controls.Add(this.btn_langauage_base);
            this.groupBox2.Location = new System.Drawing.Point(29, 153);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(619, 169);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "language(*.csv)";
            // 
            // btn_langauage_Retail
            // 
            this.btn_langauage_Retail.AutoSize = true;
            this.btn_langauage_Retail.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_langauage_Retail.Location = new System.Drawing.Point(494, 82);
            this.btn_langauage_Retail.Name = "btn_langauage_Retail";
            this.btn_langauage_Retail.Size = new System.Drawing.Size(87, 15);
            this.btn_langauage_Retail.TabIndex = 5;
            this.btn_langauage_Retail.TabStop = true;
            this.btn_langauage_Retail.Text = "Select ind";
            this.btn_langauage_Retail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btn_langauage_Retail_LinkClicked);
            // 
            // btn_langauage_base
            // 
            this.btn_langauage_base.AutoSize = true;
            this.btn_langauage_base.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_langauage_base.Location = new System.Drawing.Point(494, 34);
            this.btn_langauage_base.Name = "btn_langauage_base";
            this.btn_langauage_base.Size = new System.Drawing.Size(95, 15);
            this.btn_langauage_base.TabIndex = 5;
            this.btn_langauage_base.TabStop = true;
            this.btn_langauage_base.Text = "Select Base";
            this.btn_langauage_base.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btn_langauage_base_LinkClicked);
            // 
            // Indus_SoftUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 337);
            this.Controls.Add(this.btn_langauage_update);
            this.Controls.Add(this.tb_langauage_basefile);
            this.Controls.Add(this.tb_langauage_retail);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Indus_SoftUpdate";
            this.Text = "SoftUpdate";
            this.Load += new System.EventHandler(this.Frm_SoftUpdate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private CCWin.SkinControl.SkinTextBox tb_fileName;
        private CCWin.SkinControl.SkinButton btn_select;
        private CCWin.SkinControl.SkinButton btn_download;
        private System.Windows.Forms.GroupBox groupBox1;
        private CCWin.SkinControl.SkinButton btn_langauage_update;
        private CCWin.SkinControl.SkinTextBox tb_langauage_basefile;
        private CCWin.SkinControl.SkinTextBox tb_langauage_retail;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel btn_langauage_Retail;
        private System.Windows.Forms.LinkLabel btn_langauage_base;
    }
}
