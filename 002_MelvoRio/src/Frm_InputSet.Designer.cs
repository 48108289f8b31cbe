namespace MelvoRio
{
    partial class Frm_InputSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_Row1 = new System.Windows.Forms.TextBox();
            this.lbl_Row1 = new System.Windows.Forms.Label();
            this.lbl_Row2 = new System.Windows.Forms.Label();
            this.txt_Row2 = new System.Windows.Forms.TextBox();
            this.lbl_Row3 = new System.Windows.Forms.Label();
            this.txt_Row3 = new System.Windows.Forms.TextBox();
            this.lbl_Row4 = new System.Windows.Forms.Label();
            this.txt_Row4 = new System.Windows.Forms.TextBox();
            this.lbl_Row5 = new System.Windows.Forms.Label();
            this.txt_Row5 = new System.Windows.Forms.TextBox();
            this.lbl_Row6 = new System.Windows.Forms.Label();
            this.txt_Row6 = new System.Windows.Forms.TextBox();
            this.lbl_Row7 = new System.Windows.Forms.Label();
            this.txt_Row7 = new System.Windows.Forms.TextBox();
            this.lbl_Row8 = new System.Windows.Forms.Label();
            this.txt_Row8 = new System.Windows.Forms.TextBox();
            this.lbl_Row9 = new System.Windows.Forms.Label();
            this.txt_Row9 = new System.Windows.Forms.TextBox();
            this.lbl_Row10 = new System.Windows.Forms.Label();
            this.txt_Row10 = new System.Windows.Forms.TextBox();
            this.lbl_Row11 = new System.Windows.Forms.Label();
            this.txt_Row11 = new System.Windows.Forms.TextBox();
            this.lbl_Row12 = new System.Windows.Forms.Label();
            this.txt_Row12 = new System.Windows.Forms.TextBox();
            this.lbl_Row13 = new System.Windows.Forms.Label();
            this.txt_Row13 = new System.Windows.Forms.TextBox();
            this.lbl_Row14 = new System.Windows.Forms.Label();
            this.txt_Row14 = new System.Windows.Forms.TextBox();
            this.lbl_Row15 = new System.Windows.Forms.Label();
            this.txt_Row15 = new System.Windows.Forms.TextBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_Row1
            // 
            this.txt_Row1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row1.Location = new System.Drawing.Point(116, 39);
            this.txt_Row1.MaxLength = 255;
            this.txt_Row1.Name = "txt_Row1";
            this.txt_Row1.Size = new System.Drawing.Size(81, 27);
            this.txt_Row1.TabIndex = 1;
            // 
            // lbl_Row1
            // 
            this.lbl_Row1.AutoSize = true;
            this.lbl_Row1.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row1.Location = new System.Drawing.Point(37, 40);
            this.lbl_Row1.Name = "lbl_Row1";
            this.lbl_Row1.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row1.TabIndex = 20;
            this.lbl_Row1.Text = "Row    1:";
            // 
            // lbl_Row2
            // 
            this.lbl_Row2.AutoSize = true;
            this.lbl_Row2.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row2.Location = new System.Drawing.Point(223, 41);
            this.lbl_Row2.Name = "lbl_Row2";
            this.lbl_Row2.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row2.TabIndex = 21;
            this.lbl_Row2.Text = "Row    2:";
            // 
            // txt_Row2
            // 
            this.txt_Row2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row2.Location = new System.Drawing.Point(302, 40);
            this.txt_Row2.MaxLength = 255;
            this.txt_Row2.Name = "txt_Row2";
            this.txt_Row2.Size = new System.Drawing.Size(81, 27);
            this.txt_Row2.TabIndex = 2;
            // 
            // lbl_Row3
            // 
            this.lbl_Row3.AutoSize = true;
            this.lbl_Row3.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row3.Location = new System.Drawing.Point(403, 40);
            this.lbl_Row3.Name = "lbl_Row3";
            this.lbl_Row3.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row3.TabIndex = 22;
            this.lbl_Row3.Text = "Row    3:";
            // 
            // txt_Row3
            // 
            this.txt_Row3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row3.Location = new System.Drawing.Point(482, 39);
            this.txt_Row3.MaxLength = 255;
            this.txt_Row3.Name = "txt_Row3";
            this.txt_Row3.Size = new System.Drawing.Size(81, 27);
            this.txt_Row3.TabIndex = 3;
            // 
            // lbl_Row4
            // 
            this.lbl_Row4.AutoSize = true;
            this.lbl_Row4.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row4.Location = new System.Drawing.Point(37, 98);
            this.lbl_Row4.Name = "lbl_Row4";
            this.lbl_Row4.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row4.TabIndex = 23;
            this.lbl_Row4.Text = "Row    4:";
            // 
            // txt_Row4
            // 
            this.txt_Row4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row4.Location = new System.Drawing.Point(116, 97);
            this.txt_Row4.MaxLength = 255;
            this.txt_Row4.Name = "txt_Row4";
            this.txt_Row4.Size = new System.Drawing.Size(81, 27);
            this.txt_Row4.TabIndex = 4;
            // 
            // lbl_Row5
            // 
            this.lbl_Row5.AutoSize = true;
            this.lbl_Row5.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row5.Location = new System.Drawing.Point(223, 99);
            this.lbl_Row5.Name = "lbl_Row5";
            this.lbl_Row5.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row5.TabIndex = 24;
            this.lbl_Row5.Text = "Row    5:";
            // 
            // txt_Row5
            // 
            this.txt_Row5.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row5.Location = new System.Drawing.Point(302, 98);
            this.txt_Row5.MaxLength = 255;
            this.txt_Row5.Name = "txt_Row5";
            this.txt_Row5.Size = new System.Drawing.Size(81, 27);
            this.txt_Row5.TabIndex = 5;
            // 
            // lbl_Row6
            // 
            this.lbl_Row6.AutoSize = true;
            this.lbl_Row6.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row6.Location = new System.Drawing.Point(403, 98);
            this.lbl_Row6.Name = "lbl_Row6";
            this.lbl_Row6.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row6.TabIndex = 25;
            this.lbl_Row6.Text = "Row    6:";
            // 
            // txt_Row6
            // 
            this.txt_Row6.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row6.Location = new System.Drawing.Point(482, 97);
            this.txt_Row6.MaxLength = 255;
            this.txt_Row6.Name = "txt_Row6";
            this.txt_Row6.Size = new System.Drawing.Size(81, 27);
            this.txt_Row6.TabIndex = 6;
            // 
            // lbl_Row7
            // 
            this.lbl_Row7.AutoSize = true;
            this.lbl_Row7.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row7.Location = new System.Drawing.Point(37, 161);
            this.lbl_Row7.Name = "lbl_Row7";
            this.lbl_Row7.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row7.TabIndex = 26;
            this.lbl_Row7.Text = "Row    7:";
            // 
            // txt_Row7
            // 
            this.txt_Row7.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row7.Location = new System.Drawing.Point(116, 160);
            this.txt_Row7.MaxLength = 255;
            this.txt_Row7.Name = "txt_Row7";
            this.txt_Row7.Size = new System.Drawing.Size(81, 27);
            this.txt_Row7.TabIndex = 7;
            // 
            // lbl_Row8
            // 
            this.lbl_Row8.AutoSize = true;
            this.lbl_Row8.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row8.Location = new System.Drawing.Point(223, 162);
            this.lbl_Row8.Name = "lbl_Row8";
            this.lbl_Row8.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row8.TabIndex = 27;
            this.lbl_Row8.Text = "Row    8:";
            // 
            // txt_Row8
            // 
            this.txt_Row8.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row8.Location = new System.Drawing.Point(302, 161);
            this.txt_Row8.MaxLength = 255;
            this.txt_Row8.Name = "txt_Row8";
            this.txt_Row8.Size = new System.Drawing.Size(81, 27);
            this.txt_Row8.TabIndex = 8;
            // 
            // lbl_Row9
            // 
            this.lbl_Row9.AutoSize = true;
            this.lbl_Row9.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row9.Location = new System.Drawing.Point(403, 161);
            this.lbl_Row9.Name = "lbl_Row9";
            this.lbl_Row9.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row9.TabIndex = 28;
            this.lbl_Row9.Text = "Row    9:";
            // 
            // txt_Row9
            // 
            this.txt_Row9.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row9.Location = new System.Drawing.Point(482, 160);
            this.txt_Row9.MaxLength = 255;
            this.txt_Row9.Name = "txt_Row9";
            this.txt_Row9.Size = new System.Drawing.Size(81, 27);
            this.txt_Row9.TabIndex = 9;
            // 
            // lbl_Row10
            // 
            this.lbl_Row10.AutoSize = true;
            this.lbl_Row10.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row10.Location = new System.Drawing.Point(37, 229);
            this.lbl_Row10.Name = "lbl_Row10";
            this.lbl_Row10.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row10.TabIndex = 29;
            this.lbl_Row10.Text = "Row  10:";
            // 
            // txt_Row10
            // 
            this.txt_Row10.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row10.Location = new System.Drawing.Point(116, 228);
            this.txt_Row10.MaxLength = 255;
            this.txt_Row10.Name = "txt_Row10";
            this.txt_Row10.Size = new System.Drawing.Size(81, 27);
            this.txt_Row10.TabIndex = 10;
            // 
            // lbl_Row11
            // 
            this.lbl_Row11.AutoSize = true;
            this.lbl_Row11.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row11.Location = new System.Drawing.Point(223, 230);
            this.lbl_Row11.Name = "lbl_Row11";
            this.lbl_Row11.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row11.TabIndex = 30;
            this.lbl_Row11.Text = "Row  11:";
            // 
            // txt_Row11
            // 
            this.txt_Row11.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row11.Location = new System.Drawing.Point(302, 229);
            this.txt_Row11.MaxLength = 255;
            this.txt_Row11.Name = "txt_Row11";
            this.txt_Row11.Size = new System.Drawing.Size(81, 27);
            this.txt_Row11.TabIndex = 11;
            // 
            // lbl_Row12
            // 
            this.lbl_Row12.AutoSize = true;
            this.lbl_Row12.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row12.Location = new System.Drawing.Point(403, 229);
            this.lbl_Row12.Name = "lbl_Row12";
            this.lbl_Row12.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row12.TabIndex = 31;
            this.lbl_Row12.Text = "Row  12:";
            // 
            // txt_Row12
            // 
            this.txt_Row12.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row12.Location = new System.Drawing.Point(482, 228);
            this.txt_Row12.MaxLength = 255;
            this.txt_Row12.Name = "txt_Row12";
            this.txt_Row12.Size = new System.Drawing.Size(81, 27);
            this.txt_Row12.TabIndex = 12;
            // 
            // lbl_Row13
            // 
            this.lbl_Row13.AutoSize = true;
            this.lbl_Row13.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row13.Location = new System.Drawing.Point(37, 303);
            this.lbl_Row13.Name = "lbl_Row13";
            this.lbl_Row13.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row13.TabIndex = 32;
            this.lbl_Row13.Text = "Row  13:";
            // 
            // txt_Row13
            // 
            this.txt_Row13.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row13.Location = new System.Drawing.Point(116, 302);
            this.txt_Row13.MaxLength = 255;
            this.txt_Row13.Name = "txt_Row13";
            this.txt_Row13.Size = new System.Drawing.Size(81, 27);
            this.txt_Row13.TabIndex = 13;
            // 
            // lbl_Row14
            // 
            this.lbl_Row14.AutoSize = true;
            this.lbl_Row14.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row14.Location = new System.Drawing.Point(223, 304);
            this.lbl_Row14.Name = "lbl_Row14";
            this.lbl_Row14.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row14.TabIndex = 33;
            this.lbl_Row14.Text = "Row  14:";
            // 
            // txt_Row14
            // 
            this.txt_Row14.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row14.Location = new System.Drawing.Point(302, 303);
            this.txt_Row14.MaxLength = 255;
            this.txt_Row14.Name = "txt_Row14";
            this.txt_Row14.Size = new System.Drawing.Size(81, 27);
            this.txt_Row14.TabIndex = 14;
            // 
            // lbl_Row15
            // 
            this.lbl_Row15.AutoSize = true;
            this.lbl_Row15.Font = new System.Drawing.Font("等线", 14F);
            this.lbl_Row15.Location = new System.Drawing.Point(403, 303);
            this.lbl_Row15.Name = "lbl_Row15";
            this.lbl_Row15.Size = new System.Drawing.Size(78, 19);
            this.lbl_Row15.TabIndex = 34;
            this.lbl_Row15.Text = "Row  15:";
            // 
            // txt_Row15
            // 
            this.txt_Row15.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Row15.Location = new System.Drawing.Point(482, 302);
            this.txt_Row15.MaxLength = 255;
            this.txt_Row15.Name = "txt_Row15";
            this.txt_Row15.Size = new System.Drawing.Size(81, 27);
            this.txt_Row15.TabIndex = 15;
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Ok.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ok.Font = new System.Drawing.Font("等线", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Ok.ForeColor = System.Drawing.Color.White;
            this.btn_Ok.Location = new System.Drawing.Point(573, 350);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(84, 30);
            this.btn_Ok.TabIndex = 16;
            this.btn_Ok.Text = "&Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(149)))), ((int)(((byte)(0)))));
            this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(149)))), ((int)(((byte)(0)))));
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Font = new System.Drawing.Font("等线", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.btn_Cancel.Location = new System.Drawing.Point(573, 413);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(84, 30);
            this.btn_Cancel.TabIndex = 17;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Frm_InputSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.txt_Row15);
            this.Controls.Add(this.txt_Row12);
            this.Controls.Add(this.txt_Row9);
            this.Controls.Add(this.txt_Row6);
            this.Controls.Add(this.txt_Row3);
            this.Controls.Add(this.lbl_Row15);
            this.Controls.Add(this.lbl_Row12);
            this.Controls.Add(this.lbl_Row9);
            this.Controls.Add(this.lbl_Row6);
            this.Controls.Add(this.lbl_Row3);
            this.Controls.Add(this.txt_Row14);
            this.Controls.Add(this.txt_Row11);
            this.Controls.Add(this.txt_Row8);
            this.Controls.Add(this.txt_Row5);
            this.Controls.Add(this.txt_Row2);
            this.Controls.Add(this.lbl_Row14);
            this.Controls.Add(this.lbl_Row11);
            this.Controls.Add(this.lbl_Row8);
            this.Controls.Add(this.lbl_Row5);
            this.Controls.Add(this.lbl_Row2);
            this.Controls.Add(this.txt_Row13);
            this.Controls.Add(this.lbl_Row13);
            this.Controls.Add(this.txt_Row10);
            this.Controls.Add(this.lbl_Row10);
            this.Controls.Add(this.txt_Row7);
            this.Controls.Add(this.lbl_Row7);
            this.Controls.Add(this.txt_Row4);
            this.Controls.Add(this.lbl_Row4);
            this.Controls.Add(this.txt_Row1);
            this.Controls.Add(this.lbl_Row1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_InputSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_InputSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Row1;
        private System.Windows.Forms.Label lbl_Row1;
        private System.Windows.Forms.Label lbl_Row2;
        private System.Windows.Forms.TextBox txt_Row2;
        private System.Windows.Forms.Label lbl_Row3;
        private System.Windows.Forms.TextBox txt_Row3;
        private System.Windows.Forms.Label lbl_Row4;
        private System.Windows.Forms.TextBox txt_Row4;
        private System.Windows.Forms.Label lbl_Row5;
        private System.Windows.Forms.TextBox txt_Row5;
        private System.Windows.Forms.Label lbl_Row6;
        private System.Windows.Forms.TextBox txt_Row6;
        private System.Windows.Forms.Label lbl_Row7;
        private System.Windows.Forms.TextBox txt_Row7;
        private System.Windows.Forms.Label lbl_Row8;
        private System.Windows.Forms.TextBox txt_Row8;
        private System.Windows.Forms.Label lbl_Row9;
        private System.Windows.Forms.TextBox txt_Row9;
        private System.Windows.Forms.Label lbl_Row10;
        private System.Windows.Forms.TextBox txt_Row10;
        private System.Windows.Forms.Label lbl_Row11;
        private System.Windows.Forms.TextBox txt_Row11;
        private System.Windows.Forms.Label lbl_Row12;
        private System.Windows.Forms.TextBox txt_Row12;
        private System.Windows.Forms.Label lbl_Row13;
        private System.Windows.Forms.TextBox txt_Row13;
        private System.Windows.Forms.Label lbl_Row14;
        private System.Windows.Forms.TextBox txt_Row14;
        private System.Windows.Forms.Label lbl_Row15;
        private System.Windows.Forms.TextBox txt_Row15;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
