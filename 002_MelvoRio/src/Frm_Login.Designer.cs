namespace MelvoRio
{
    partial class Frm_Login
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
            this.lbl_UserName = new System.Windows.Forms.Label();
            this.lbl_PassWord = new System.Windows.Forms.Label();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.txt_PassWord = new System.Windows.Forms.TextBox();
            this.chk_Remember = new System.Windows.Forms.CheckBox();
            this.btn_Login = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_UserName
            // 
            this.lbl_UserName.Location = new System.Drawing.Point(24, 27);
            this.lbl_UserName.Name = "lbl_UserName";
            this.lbl_UserName.Size = new System.Drawing.Size(90, 20);
            this.lbl_UserName.Text = "User Name";
            // 
            // lbl_PassWord
            // 
            this.lbl_PassWord.Location = new System.Drawing.Point(24, 62);
            this.lbl_PassWord.Name = "lbl_PassWord";
            this.lbl_PassWord.Size = new System.Drawing.Size(90, 20);
            this.lbl_PassWord.Text = "Password";
            // 
            // txt_UserName
            // 
            this.txt_UserName.Location = new System.Drawing.Point(120, 24);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(180, 20);
            this.txt_UserName.TabIndex = 0;
            // 
            // txt_PassWord
            // 
            this.txt_PassWord.Location = new System.Drawing.Point(120, 59);
            this.txt_PassWord.Name = "txt_PassWord";
            this.txt_PassWord.PasswordChar = '*';
            this.txt_PassWord.Size = new System.Drawing.Size(180, 20);
            this.txt_PassWord.TabIndex = 1;
            // 
            // chk_Remember
            // 
            this.chk_Remember.AutoSize = true;
            this.chk_Remember.Location = new System.Drawing.Point(120, 92);
            this.chk_Remember.Name = "chk_Remember";
            this.chk_Remember.TabIndex = 2;
            this.chk_Remember.Text = "Log in automatically";
            // 
            // btn_Login
            // 
            this.btn_Login.Location = new System.Drawing.Point(120, 148);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(85, 28);
            this.btn_Login.TabIndex = 3;
            this.btn_Login.Text = "OK";
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(215, 148);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(85, 28);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // lbl_Message
            // 
            this.lbl_Message.ForeColor = System.Drawing.Color.Red;
            this.lbl_Message.Location = new System.Drawing.Point(24, 120);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(276, 20);
            // 
            // Frm_Login
            // 
            this.AcceptButton = this.btn_Login;
            this.ClientSize = new System.Drawing.Size(330, 196);
            this.Controls.Add(this.lbl_UserName);
            this.Controls.Add(this.lbl_PassWord);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.txt_PassWord);
            this.Controls.Add(this.chk_Remember);
            this.Controls.Add(this.btn_Login);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.lbl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.Frm_Login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_UserName;
        private System.Windows.Forms.Label lbl_PassWord;
        private System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.TextBox txt_PassWord;
        private System.Windows.Forms.CheckBox chk_Remember;
        private System.Windows.Forms.Button btn_Login;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Label lbl_Message;
    }
}
