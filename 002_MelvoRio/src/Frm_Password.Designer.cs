namespace MelvoRio
{
    partial class Frm_Password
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
            this.lbl_ID = new System.Windows.Forms.Label();
            this.txt_OldPassWord = new System.Windows.Forms.TextBox();
            this.txt_ID = new System.Windows.Forms.TextBox();
            this.lbl_OldPassWord = new System.Windows.Forms.Label();
            this.lbl_NewPassWord = new System.Windows.Forms.Label();
            this.txt_NewPassWord = new System.Windows.Forms.TextBox();
            this.lbl_ConfirmPassWord = new System.Windows.Forms.Label();
            this.txt_ConfirmPassWord = new System.Windows.Forms.TextBox();
            this.pic_Logo = new System.Windows.Forms.PictureBox();
            this.lbl_Split = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_ID
            // 
            this.lbl_ID.AutoSize = true;
            this.lbl_ID.Font = new System.Drawing.Font("等线", 14.25F);
            this.lbl_ID.ForeColor = System.Drawing.Color.White;
            this.lbl_ID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ID.Location = new System.Drawing.Point(10, 81);
            this.lbl_ID.Name = "lbl_ID";
            this.lbl_ID.Size = new System.Drawing.Size(30, 22);
            this.lbl_ID.TabIndex = 20;
            this.lbl_ID.Text = "ID";
            // 
            // txt_OldPassWord
            // 
            this.txt_OldPassWord.Font = new System.Drawing.Font("等线", 14F);
            this.txt_OldPassWord.ForeColor = System.Drawing.Color.Black;
            this.txt_OldPassWord.Location = new System.Drawing.Point(180, 112);
            this.txt_OldPassWord.Name = "txt_OldPassWord";
            this.txt_OldPassWord.PasswordChar = '*';
            this.txt_OldPassWord.Size = new System.Drawing.Size(275, 29);
            this.txt_OldPassWord.TabIndex = 1;
            this.txt_OldPassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_OldPassWord_KeyDown);
            // 
            // txt_ID
            // 
            this.txt_ID.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ID.Font = new System.Drawing.Font("等线", 14F);
            this.txt_ID.ForeColor = System.Drawing.Color.Black;
            this.txt_ID.Location = new System.Drawing.Point(180, 83);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Size = new System.Drawing.Size(275, 29);
            this.txt_ID.TabIndex = 6;
            // 
            // lbl_OldPassWord
            // 
            this.lbl_OldPassWord.AutoSize = true;
            this.lbl_OldPassWord.Font = new System.Drawing.Font("等线", 14.25F);
            this.lbl_OldPassWord.ForeColor = System.Drawing.Color.White;
            this.lbl_OldPassWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_OldPassWord.Location = new System.Drawing.Point(10, 112);
            this.lbl_OldPassWord.Name = "lbl_OldPassWord";
            this.lbl_OldPassWord.Size = new System.Drawing.Size(130, 22);
            this.lbl_OldPassWord.TabIndex = 21;
            this.lbl_OldPassWord.Text = "OldPassWord";
            // 
            // lbl_NewPassWord
            // 
            this.lbl_NewPassWord.AutoSize = true;
            this.lbl_NewPassWord.Font = new System.Drawing.Font("等线", 14.25F);
            this.lbl_NewPassWord.ForeColor = System.Drawing.Color.White;
            this.lbl_NewPassWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NewPassWord.Location = new System.Drawing.Point(10, 143);
            this.lbl_NewPassWord.Name = "lbl_NewPassWord";
            this.lbl_NewPassWord.Size = new System.Drawing.Size(137, 22);
            this.lbl_NewPassWord.TabIndex = 22;
            this.lbl_NewPassWord.Text = "NewPassWord";
            // 
            // txt_NewPassWord
            // 
            this.txt_NewPassWord.Font = new System.Drawing.Font("等线", 14F);
            this.txt_NewPassWord.ForeColor = System.Drawing.Color.Black;
            this.txt_NewPassWord.Location = new System.Drawing.Point(180, 141);
            this.txt_NewPassWord.Name = "txt_NewPassWord";
            this.txt_NewPassWord.PasswordChar = '*';
            this.txt_NewPassWord.Size = new System.Drawing.Size(275, 29);
            this.txt_NewPassWord.TabIndex = 2;
            this.txt_NewPassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_NewPassWord_KeyDown);
            // 
            // lbl_ConfirmPassWord
            // 
            this.lbl_ConfirmPassWord.AutoSize = true;
            this.lbl_ConfirmPassWord.Font = new System.Drawing.Font("等线", 14.25F);
            this.lbl_ConfirmPassWord.ForeColor = System.Drawing.Color.White;
            this.lbl_ConfirmPassWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ConfirmPassWord.Location = new System.Drawing.Point(10, 174);
            this.lbl_ConfirmPassWord.Name = "lbl_ConfirmPassWord";
            this.lbl_ConfirmPassWord.Size = new System.Drawing.Size(167, 22);
            this.lbl_ConfirmPassWord.TabIndex = 23;
            this.lbl_ConfirmPassWord.Text = "ConfirmPassWord";
            // 
            // txt_ConfirmPassWord
            // 
            this.txt_ConfirmPassWord.Font = new System.Drawing.Font("等线", 14F);
            this.txt_ConfirmPassWord.ForeColor = System.Drawing.Color.Black;
            this.txt_ConfirmPassWord.Location = new System.Drawing.Point(180, 170);
            this.txt_ConfirmPassWord.Name = "txt_ConfirmPassWord";
            this.txt_ConfirmPassWord.PasswordChar = '*';
            this.txt_ConfirmPassWord.Size = new System.Drawing.Size(275, 29);
            this.txt_ConfirmPassWord.TabIndex = 3;
            this.txt_ConfirmPassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ConfirmPassWord_KeyDown);
            // 
            // pic_Logo
            // 
            this.pic_Logo.BackColor = System.Drawing.Color.White;
            this.pic_Logo.Image = global::MelvoRio.Properties.Resources.logo;
            this.pic_Logo.Location = new System.Drawing.Point(0, -15);
            this.pic_Logo.Name = "pic_Logo";
            this.pic_Logo.Size = new System.Drawing.Size(490, 90);
            this.pic_Logo.TabIndex = 31;
            this.pic_Logo.TabStop = false;
            // 
            // lbl_Split
            // 
            this.lbl_Split.BackColor = System.Drawing.Color.White;
            this.lbl_Split.Font = new System.Drawing.Font("等线", 1.5F);
            this.lbl_Split.Location = new System.Drawing.Point(0, 208);
            this.lbl_Split.Name = "lbl_Split";
            this.lbl_Split.Size = new System.Drawing.Size(490, 60);
            this.lbl_Split.TabIndex = 30;
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Exit.Font = new System.Drawing.Font("等线", 13F);
            this.btn_Exit.ForeColor = System.Drawing.Color.White;
            this.btn_Exit.Location = new System.Drawing.Point(390, 220);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 35);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "Exit(&E)";
            this.btn_Exit.UseVisualStyleBackColor = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            this.btn_Exit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_Exit_KeyDown);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.btn_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Save.Font = new System.Drawing.Font("等线", 13F);
            this.btn_Save.ForeColor = System.Drawing.Color.White;
            this.btn_Save.Location = new System.Drawing.Point(285, 220);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 35);
            this.btn_Save.TabIndex = 4;
            this.btn_Save.Text = "Save(&S)";
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            this.btn_Save.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_Save_KeyDown);
            // 
            // Frm_Password
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(129)))), ((int)(((byte)(195)))));
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.pic_Logo);
            this.Controls.Add(this.lbl_ID);
            this.Controls.Add(this.txt_ConfirmPassWord);
            this.Controls.Add(this.txt_NewPassWord);
            this.Controls.Add(this.txt_OldPassWord);
            this.Controls.Add(this.lbl_ConfirmPassWord);
            this.Controls.Add(this.txt_ID);
            this.Controls.Add(this.lbl_NewPassWord);
            this.Controls.Add(this.lbl_OldPassWord);
            this.Controls.Add(this.lbl_Split);
            this.Font = new System.Drawing.Font("等线", 9.9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Frm_Password";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Password_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_ID;
        private System.Windows.Forms.TextBox txt_OldPassWord;
        private System.Windows.Forms.TextBox txt_ID;
        private System.Windows.Forms.Label lbl_OldPassWord;
        private System.Windows.Forms.Label lbl_NewPassWord;
        private System.Windows.Forms.TextBox txt_NewPassWord;
        private System.Windows.Forms.Label lbl_ConfirmPassWord;
        private System.Windows.Forms.TextBox txt_ConfirmPassWord;
        private System.Windows.Forms.PictureBox pic_Logo;
        private System.Windows.Forms.Label lbl_Split;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Save;
    }
}
