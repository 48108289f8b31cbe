namespace MelvoRio
{
    partial class Frm_QR_Code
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
            this.lbl1 = new System.Windows.Forms.Label();
            this.cbb_variable = new System.Windows.Forms.ComboBox();
            this.cbb_length = new System.Windows.Forms.ComboBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.tb_qrcodeContent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Length = new System.Windows.Forms.Label();
            this.cbo_Name = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_nameDelete = new System.Windows.Forms.Button();
            this.btn_nameadd = new System.Windows.Forms.Button();
            this.tb_defalutValue = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbb_alignment = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_text = new System.Windows.Forms.TextBox();
            this.btn_textinsert = new System.Windows.Forms.Button();
            this.btn_clear = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(0, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(607, 30);
            this.lbl1.TabIndex = 41;
            this.lbl1.Text = "QRCode format settings";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbb_variable
            // 
            this.cbb_variable.FormattingEnabled = true;
            this.cbb_variable.Location = new System.Drawing.Point(65, 13);
            this.cbb_variable.Name = "cbb_variable";
            this.cbb_variable.Size = new System.Drawing.Size(107, 20);
            this.cbb_variable.TabIndex = 42;
            // 
            // cbb_length
            // 
            this.cbb_length.FormattingEnabled = true;
            this.cbb_length.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cbb_length.Location = new System.Drawing.Point(225, 13);
            this.cbb_length.Name = "cbb_length";
            this.cbb_length.Size = new System.Drawing.Size(42, 20);
            this.cbb_length.TabIndex = 42;
            this.cbb_length.Text = "6";
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(459, 44);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(80, 23);
            this.btn_add.TabIndex = 43;
            this.btn_add.Text = "Insert";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // tb_qrcodeContent
            // 
            this.tb_qrcodeContent.Enabled = false;
            this.tb_qrcodeContent.Location = new System.Drawing.Point(3, 210);
            this.tb_qrcodeContent.Multiline = true;
            this.tb_qrcodeContent.Name = "tb_qrcodeContent";
            this.tb_qrcodeContent.Size = new System.Drawing.Size(592, 77);
            this.tb_qrcodeContent.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 45;
            this.label1.Text = "BarCode Content";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = "Variable";
            // 
            // lbl_Length
            // 
            this.lbl_Length.AutoSize = true;
            this.lbl_Length.Location = new System.Drawing.Point(179, 19);
            this.lbl_Length.Name = "lbl_Length";
            this.lbl_Length.Size = new System.Drawing.Size(41, 12);
            this.lbl_Length.TabIndex = 45;
            this.lbl_Length.Text = "Length";
            // 
            // cbo_Name
            // 
            this.cbo_Name.FormattingEnabled = true;
            this.cbo_Name.Location = new System.Drawing.Point(95, 313);
            this.cbo_Name.Name = "cbo_Name";
            this.cbo_Name.Size = new System.Drawing.Size(165, 20);
            this.cbo_Name.TabIndex = 42;
            this.cbo_Name.SelectedIndexChanged += new System.EventHandler(this.cbo_Name_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(98, -20);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(165, 20);
            this.comboBox2.TabIndex = 42;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 319);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 45;
            this.label3.Text = "FormatName";
            // 
            // btn_nameDelete
            // 
            this.btn_nameDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.btn_nameDelete.Image = global::MelvoRio.Properties.Resources.delPage;
            this.btn_nameDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_nameDelete.Location = new System.Drawing.Point(358, 313);
            this.btn_nameDelete.Name = "btn_nameDelete";
            this.btn_nameDelete.Size = new System.Drawing.Size(80, 25);
            this.btn_nameDelete.TabIndex = 48;
            this.btn_nameDelete.Text = "Delete";
            this.btn_nameDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_nameDelete.UseVisualStyleBackColor = true;
            this.btn_nameDelete.Click += new System.EventHandler(this.btn_nameDelete_Click);
            // 
            // btn_nameadd
            // 
            this.btn_nameadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.7F);
            this.btn_nameadd.Image = global::MelvoRio.Properties.Resources.Add1;
            this.btn_nameadd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_nameadd.Location = new System.Drawing.Point(272, 312);
            this.btn_nameadd.Name = "btn_nameadd";
            this.btn_nameadd.Size = new System.Drawing.Size(80, 25);
            this.btn_nameadd.TabIndex = 47;
            this.btn_nameadd.Text = "Add";
            this.btn_nameadd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_nameadd.UseVisualStyleBackColor = true;
            this.btn_nameadd.Click += new System.EventHandler(this.btn_nameadd_Click);
            // 
            // tb_defalutValue
            // 
            this.tb_defalutValue.Location = new System.Drawing.Point(98, 46);
            this.tb_defalutValue.Name = "tb_defalutValue";
            this.tb_defalutValue.Size = new System.Drawing.Size(77, 21);
            this.tb_defalutValue.TabIndex = 44;
            this.tb_defalutValue.Text = "000000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 45;
            this.label5.Text = "Default Value";
            // 
            // cbb_alignment
            // 
            this.cbb_alignment.FormattingEnabled = true;
            this.cbb_alignment.Items.AddRange(new object[] {
            "left",
            "right",
            "center"});
            this.cbb_alignment.Location = new System.Drawing.Point(351, 43);
            this.cbb_alignment.Name = "cbb_alignment";
            this.cbb_alignment.Size = new System.Drawing.Size(52, 20);
            this.cbb_alignment.TabIndex = 42;
            this.cbb_alignment.Text = "left";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(244, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "textAlignment";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 45;
            this.label7.Text = "Fixed Value";
            // 
            // tb_text
            // 
            this.tb_text.Location = new System.Drawing.Point(97, 29);
            this.tb_text.Name = "tb_text";
            this.tb_text.Size = new System.Drawing.Size(148, 21);
            this.tb_text.TabIndex = 44;
            this.tb_text.Text = "####";
            // 
            // btn_textinsert
            // 
            this.btn_textinsert.Location = new System.Drawing.Point(459, 38);
            this.btn_textinsert.Name = "btn_textinsert";
            this.btn_textinsert.Size = new System.Drawing.Size(80, 23);
            this.btn_textinsert.TabIndex = 43;
            this.btn_textinsert.Text = "Insert";
            this.btn_textinsert.UseVisualStyleBackColor = true;
            this.btn_textinsert.Click += new System.EventHandler(this.btn_textinsert_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(532, 261);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(55, 23);
            this.btn_clear.TabIndex = 43;
            this.btn_clear.Text = "Clear";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(592, 136);
            this.tabControl1.TabIndex = 49;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cbb_variable);
            this.tabPage1.Controls.Add(this.cbb_length);
            this.tabPage1.Controls.Add(this.cbb_alignment);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.lbl_Length);
            this.tabPage1.Controls.Add(this.tb_defalutValue);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.btn_add);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(584, 110);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Variable";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btn_textinsert);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.tb_text);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(584, 110);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Fixed Value";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Frm_QR_Code
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 358);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.tb_qrcodeContent);
            this.Controls.Add(this.btn_nameDelete);
            this.Controls.Add(this.btn_nameadd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.cbo_Name);
            this.Controls.Add(this.lbl1);
            this.Name = "Frm_QR_Code";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QRCode";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_QR_Code_FormClosed);
            this.Load += new System.EventHandler(this.Frm_QR_Code_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.ComboBox cbb_variable;
        private System.Windows.Forms.ComboBox cbb_length;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.TextBox tb_qrcodeContent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_Length;
        private System.Windows.Forms.ComboBox cbo_Name;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_nameDelete;
        private System.Windows.Forms.Button btn_nameadd;
        private System.Windows.Forms.TextBox tb_defalutValue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbb_alignment;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_text;
        private System.Windows.Forms.Button btn_textinsert;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
