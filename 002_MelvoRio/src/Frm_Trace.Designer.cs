namespace MelvoRio
{
    partial class Frm_Trace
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_Client = new System.Windows.Forms.TextBox();
            this.chk_Client = new System.Windows.Forms.CheckBox();
            this.txt_id1 = new System.Windows.Forms.TextBox();
            this.chk_id1 = new System.Windows.Forms.CheckBox();
            this.txt_id2 = new System.Windows.Forms.TextBox();
            this.txt_id3 = new System.Windows.Forms.TextBox();
            this.chk_id2 = new System.Windows.Forms.CheckBox();
            this.chk_id3 = new System.Windows.Forms.CheckBox();
            this.txt_id4 = new System.Windows.Forms.TextBox();
            this.txt_id5 = new System.Windows.Forms.TextBox();
            this.txt_id6 = new System.Windows.Forms.TextBox();
            this.chk_id4 = new System.Windows.Forms.CheckBox();
            this.chk_id6 = new System.Windows.Forms.CheckBox();
            this.chk_id5 = new System.Windows.Forms.CheckBox();
            this.btn_Confirm = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.chk_id7 = new System.Windows.Forms.CheckBox();
            this.txt_id7 = new System.Windows.Forms.TextBox();
            this.chk_id8 = new System.Windows.Forms.CheckBox();
            this.txt_id8 = new System.Windows.Forms.TextBox();
            this.chk_id9 = new System.Windows.Forms.CheckBox();
            this.txt_id9 = new System.Windows.Forms.TextBox();
            this.chk_id10 = new System.Windows.Forms.CheckBox();
            this.txt_id10 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // txt_Client
            // 
            this.txt_Client.BackColor = System.Drawing.Color.White;
            this.txt_Client.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_Client.Location = new System.Drawing.Point(47, 24);
            this.txt_Client.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Client.Name = "txt_Client";
            this.txt_Client.ReadOnly = true;
            this.txt_Client.Size = new System.Drawing.Size(525, 27);
            this.txt_Client.TabIndex = 1;
            this.txt_Client.Text = "Client";
            // 
            // chk_Client
            // 
            this.chk_Client.AutoSize = true;
            this.chk_Client.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_Client.Location = new System.Drawing.Point(590, 30);
            this.chk_Client.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Client.Name = "chk_Client";
            this.chk_Client.Size = new System.Drawing.Size(15, 14);
            this.chk_Client.TabIndex = 10;
            this.chk_Client.UseVisualStyleBackColor = true;
            // 
            // txt_id1
            // 
            this.txt_id1.BackColor = System.Drawing.Color.White;
            this.txt_id1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id1.Location = new System.Drawing.Point(47, 59);
            this.txt_id1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id1.Name = "txt_id1";
            this.txt_id1.ReadOnly = true;
            this.txt_id1.Size = new System.Drawing.Size(525, 27);
            this.txt_id1.TabIndex = 2;
            this.txt_id1.Text = "id1";
            // 
            // chk_id1
            // 
            this.chk_id1.AutoSize = true;
            this.chk_id1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id1.Location = new System.Drawing.Point(590, 65);
            this.chk_id1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id1.Name = "chk_id1";
            this.chk_id1.Size = new System.Drawing.Size(15, 14);
            this.chk_id1.TabIndex = 11;
            this.chk_id1.UseVisualStyleBackColor = true;
            // 
            // txt_id2
            // 
            this.txt_id2.BackColor = System.Drawing.Color.White;
            this.txt_id2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id2.Location = new System.Drawing.Point(47, 93);
            this.txt_id2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id2.Name = "txt_id2";
            this.txt_id2.ReadOnly = true;
            this.txt_id2.Size = new System.Drawing.Size(525, 27);
            this.txt_id2.TabIndex = 3;
            this.txt_id2.Text = "id2";
            // 
            // txt_id3
            // 
            this.txt_id3.BackColor = System.Drawing.Color.White;
            this.txt_id3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id3.Location = new System.Drawing.Point(47, 127);
            this.txt_id3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id3.Name = "txt_id3";
            this.txt_id3.ReadOnly = true;
            this.txt_id3.Size = new System.Drawing.Size(525, 27);
            this.txt_id3.TabIndex = 4;
            this.txt_id3.Text = "id3";
            // 
            // chk_id2
            // 
            this.chk_id2.AutoSize = true;
            this.chk_id2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id2.Location = new System.Drawing.Point(590, 99);
            this.chk_id2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id2.Name = "chk_id2";
            this.chk_id2.Size = new System.Drawing.Size(15, 14);
            this.chk_id2.TabIndex = 12;
            this.chk_id2.UseVisualStyleBackColor = true;
            // 
            // chk_id3
            // 
            this.chk_id3.AutoSize = true;
            this.chk_id3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id3.Location = new System.Drawing.Point(590, 133);
            this.chk_id3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id3.Name = "chk_id3";
            this.chk_id3.Size = new System.Drawing.Size(15, 14);
            this.chk_id3.TabIndex = 13;
            this.chk_id3.UseVisualStyleBackColor = true;
            // 
            // txt_id4
            // 
            this.txt_id4.BackColor = System.Drawing.Color.White;
            this.txt_id4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id4.Location = new System.Drawing.Point(47, 164);
            this.txt_id4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id4.Name = "txt_id4";
            this.txt_id4.ReadOnly = true;
            this.txt_id4.Size = new System.Drawing.Size(525, 27);
            this.txt_id4.TabIndex = 5;
            this.txt_id4.Text = "id4";
            // 
            // txt_id5
            // 
            this.txt_id5.BackColor = System.Drawing.Color.White;
            this.txt_id5.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id5.Location = new System.Drawing.Point(47, 201);
            this.txt_id5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id5.Name = "txt_id5";
            this.txt_id5.ReadOnly = true;
            this.txt_id5.Size = new System.Drawing.Size(525, 27);
            this.txt_id5.TabIndex = 6;
            this.txt_id5.Text = "id5";
            // 
            // txt_id6
            // 
            this.txt_id6.BackColor = System.Drawing.Color.White;
            this.txt_id6.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id6.Location = new System.Drawing.Point(47, 237);
            this.txt_id6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id6.Name = "txt_id6";
            this.txt_id6.ReadOnly = true;
            this.txt_id6.Size = new System.Drawing.Size(525, 27);
            this.txt_id6.TabIndex = 7;
            this.txt_id6.Text = "id6";
            // 
            // chk_id4
            // 
            this.chk_id4.AutoSize = true;
            this.chk_id4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id4.Location = new System.Drawing.Point(590, 170);
            this.chk_id4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id4.Name = "chk_id4";
            this.chk_id4.Size = new System.Drawing.Size(15, 14);
            this.chk_id4.TabIndex = 14;
            this.chk_id4.UseVisualStyleBackColor = true;
            // 
            // chk_id6
            // 
            this.chk_id6.AutoSize = true;
            this.chk_id6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id6.Location = new System.Drawing.Point(590, 243);
            this.chk_id6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id6.Name = "chk_id6";
            this.chk_id6.Size = new System.Drawing.Size(15, 14);
            this.chk_id6.TabIndex = 16;
            this.chk_id6.UseVisualStyleBackColor = true;
            // 
            // chk_id5
            // 
            this.chk_id5.AutoSize = true;
            this.chk_id5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id5.Location = new System.Drawing.Point(590, 207);
            this.chk_id5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id5.Name = "chk_id5";
            this.chk_id5.Size = new System.Drawing.Size(15, 14);
            this.chk_id5.TabIndex = 15;
            this.chk_id5.UseVisualStyleBackColor = true;
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Confirm.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btn_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Confirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Confirm.ForeColor = System.Drawing.Color.White;
            this.btn_Confirm.Location = new System.Drawing.Point(488, 410);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(84, 30);
            this.btn_Confirm.TabIndex = 2;
            this.btn_Confirm.Text = "Confirm";
            this.btn_Confirm.UseVisualStyleBackColor = false;
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(149)))), ((int)(((byte)(0)))));
            this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(149)))), ((int)(((byte)(0)))));
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.btn_Cancel.Location = new System.Drawing.Point(590, 410);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(84, 30);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // chk_id7
            // 
            this.chk_id7.AutoSize = true;
            this.chk_id7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id7.Location = new System.Drawing.Point(590, 278);
            this.chk_id7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id7.Name = "chk_id7";
            this.chk_id7.Size = new System.Drawing.Size(15, 14);
            this.chk_id7.TabIndex = 18;
            this.chk_id7.UseVisualStyleBackColor = true;
            // 
            // txt_id7
            // 
            this.txt_id7.BackColor = System.Drawing.Color.White;
            this.txt_id7.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id7.Location = new System.Drawing.Point(47, 272);
            this.txt_id7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id7.Name = "txt_id7";
            this.txt_id7.ReadOnly = true;
            this.txt_id7.Size = new System.Drawing.Size(525, 27);
            this.txt_id7.TabIndex = 17;
            this.txt_id7.Text = "id7";
            // 
            // chk_id8
            // 
            this.chk_id8.AutoSize = true;
            this.chk_id8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id8.Location = new System.Drawing.Point(590, 313);
            this.chk_id8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id8.Name = "chk_id8";
            this.chk_id8.Size = new System.Drawing.Size(15, 14);
            this.chk_id8.TabIndex = 20;
            this.chk_id8.UseVisualStyleBackColor = true;
            // 
            // txt_id8
            // 
            this.txt_id8.BackColor = System.Drawing.Color.White;
            this.txt_id8.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id8.Location = new System.Drawing.Point(47, 307);
            this.txt_id8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id8.Name = "txt_id8";
            this.txt_id8.ReadOnly = true;
            this.txt_id8.Size = new System.Drawing.Size(525, 27);
            this.txt_id8.TabIndex = 19;
            this.txt_id8.Text = "id8";
            // 
            // chk_id9
            // 
            this.chk_id9.AutoSize = true;
            this.chk_id9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id9.Location = new System.Drawing.Point(590, 348);
            this.chk_id9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id9.Name = "chk_id9";
            this.chk_id9.Size = new System.Drawing.Size(15, 14);
            this.chk_id9.TabIndex = 22;
            this.chk_id9.UseVisualStyleBackColor = true;
            // 
            // txt_id9
            // 
            this.txt_id9.BackColor = System.Drawing.Color.White;
            this.txt_id9.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id9.Location = new System.Drawing.Point(47, 342);
            this.txt_id9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id9.Name = "txt_id9";
            this.txt_id9.ReadOnly = true;
            this.txt_id9.Size = new System.Drawing.Size(525, 27);
            this.txt_id9.TabIndex = 21;
            this.txt_id9.Text = "id9";
            // 
            // chk_id10
            // 
            this.chk_id10.AutoSize = true;
            this.chk_id10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chk_id10.Location = new System.Drawing.Point(590, 383);
            this.chk_id10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_id10.Name = "chk_id10";
            this.chk_id10.Size = new System.Drawing.Size(15, 14);
            this.chk_id10.TabIndex = 24;
            this.chk_id10.UseVisualStyleBackColor = true;
            // 
            // txt_id10
            // 
            this.txt_id10.BackColor = System.Drawing.Color.White;
            this.txt_id10.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_id10.Location = new System.Drawing.Point(47, 377);
            this.txt_id10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_id10.Name = "txt_id10";
            this.txt_id10.ReadOnly = true;
            this.txt_id10.Size = new System.Drawing.Size(525, 27);
            this.txt_id10.TabIndex = 23;
            this.txt_id10.Text = "id10";
            // 
            // Frm_Trace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.Controls.Add(this.chk_id10);
            this.Controls.Add(this.txt_id10);
            this.Controls.Add(this.chk_id9);
            this.Controls.Add(this.txt_id9);
            this.Controls.Add(this.chk_id8);
            this.Controls.Add(this.txt_id8);
            this.Controls.Add(this.chk_id7);
            this.Controls.Add(this.txt_id7);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Confirm);
            this.Controls.Add(this.chk_id3);
            this.Controls.Add(this.chk_id5);
            this.Controls.Add(this.chk_id1);
            this.Controls.Add(this.chk_id6);
            this.Controls.Add(this.chk_id2);
            this.Controls.Add(this.chk_id4);
            this.Controls.Add(this.chk_Client);
            this.Controls.Add(this.txt_id6);
            this.Controls.Add(this.txt_id3);
            this.Controls.Add(this.txt_id5);
            this.Controls.Add(this.txt_id2);
            this.Controls.Add(this.txt_id4);
            this.Controls.Add(this.txt_id1);
            this.Controls.Add(this.txt_Client);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Frm_Trace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Trace_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Client;
        private System.Windows.Forms.CheckBox chk_Client;
        private System.Windows.Forms.TextBox txt_id1;
        private System.Windows.Forms.CheckBox chk_id1;
        private System.Windows.Forms.TextBox txt_id2;
        private System.Windows.Forms.TextBox txt_id3;
        private System.Windows.Forms.CheckBox chk_id2;
        private System.Windows.Forms.CheckBox chk_id3;
        private System.Windows.Forms.TextBox txt_id4;
        private System.Windows.Forms.TextBox txt_id5;
        private System.Windows.Forms.TextBox txt_id6;
        private System.Windows.Forms.CheckBox chk_id4;
        private System.Windows.Forms.CheckBox chk_id6;
        private System.Windows.Forms.CheckBox chk_id5;
        private System.Windows.Forms.Button btn_Confirm;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.CheckBox chk_id7;
        private System.Windows.Forms.TextBox txt_id7;
        private System.Windows.Forms.CheckBox chk_id8;
        private System.Windows.Forms.TextBox txt_id8;
        private System.Windows.Forms.CheckBox chk_id9;
        private System.Windows.Forms.TextBox txt_id9;
        private System.Windows.Forms.CheckBox chk_id10;
        private System.Windows.Forms.TextBox txt_id10;
    }
}
