namespace MelvoRio.SYS
{
    partial class FrmCoding
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.RadioButton rb_gb2312;
        private System.Windows.Forms.RadioButton rb_utf8;
        private System.Windows.Forms.Button btn_Cancel;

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
            this.lbl_Title = new System.Windows.Forms.Label();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.rb_gb2312 = new System.Windows.Forms.RadioButton();
            this.rb_utf8 = new System.Windows.Forms.RadioButton();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.lbl_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Title.Location = new System.Drawing.Point(-4, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(419, 40);
            this.lbl_Title.TabIndex = 36;
            this.lbl_Title.Text = "Set PC->Scale Transmission Coding";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.FromArgb(74, 74, 74);
            this.btn_Ok.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(74, 74, 74);
            this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.btn_Ok.ForeColor = System.Drawing.Color.White;
            this.btn_Ok.Location = new System.Drawing.Point(299, 199);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(77, 37);
            this.btn_Ok.TabIndex = 38;
            this.btn_Ok.Text = "Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // rb_gb2312
            // 
            this.rb_gb2312.AutoSize = true;
            this.rb_gb2312.Checked = true;
            this.rb_gb2312.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.rb_gb2312.Location = new System.Drawing.Point(66, 90);
            this.rb_gb2312.Name = "rb_gb2312";
            this.rb_gb2312.Size = new System.Drawing.Size(88, 24);
            this.rb_gb2312.TabIndex = 39;
            this.rb_gb2312.TabStop = true;
            this.rb_gb2312.Text = "GB2312";
            this.rb_gb2312.UseVisualStyleBackColor = true;
            // 
            // rb_utf8
            // 
            this.rb_utf8.AutoSize = true;
            this.rb_utf8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F);
            this.rb_utf8.Location = new System.Drawing.Point(66, 135);
            this.rb_utf8.Name = "rb_utf8";
            this.rb_utf8.Size = new System.Drawing.Size(74, 24);
            this.rb_utf8.TabIndex = 39;
            this.rb_utf8.Text = "UTF-8";
            this.rb_utf8.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(74, 74, 74);
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold);
            this.btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.btn_Cancel.Location = new System.Drawing.Point(190, 199);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(77, 37);
            this.btn_Cancel.TabIndex = 38;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click_1);
            // 
            // FrmCoding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(390, 268);
            this.Controls.Add(this.rb_utf8);
            this.Controls.Add(this.rb_gb2312);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.lbl_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCoding";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Coding";
            this.Load += new System.EventHandler(this.FrmCoding_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
